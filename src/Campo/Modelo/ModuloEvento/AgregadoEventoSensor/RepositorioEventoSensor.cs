/*
 * Repository contracts for EventoSensor: the read interface checks existence by
 * IdentidadeEventoSensor or NomeEntidade and restores aggregates, and the write interface layers
 * add, remove, save and identity creation on top. Every parameter after the first is optional on
 * every member.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoSensor
{
    public interface RepositorioLeituraEventoSensor
    {
        Task<bool> Existe(
            IdentidadeEventoSensor identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// The identity type is specific to EventoSensor, so identities of other aggregates cannot
        /// be passed here by mistake.
        /// </summary>
        Task<EventoSensor> Restaurar(
            IdentidadeEventoSensor identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// An implementation must satisfy all seven members, including the inherited read ones.
    /// </summary>
    public interface RepositorioEventoSensor : RepositorioLeituraEventoSensor
    {
        Task Adicionar(EventoSensor eventoSensor, WorkContext context = default);

        Task<IdentidadeEventoSensor> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(EventoSensor eventoSensor, WorkContext context = default);

        Task Salvar(EventoSensor eventoSensor, WorkContext context = default);
    }
}
