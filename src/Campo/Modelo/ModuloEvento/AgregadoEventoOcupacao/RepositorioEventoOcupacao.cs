/*
 * EventoOcupacao storage is described by two interfaces: a read contract with identity and name
 * existence checks plus restoration by identity, and a write contract that inherits it and adds
 * Adicionar, Remover, Salvar and CriarNovaIdentidade. Read methods accept a cancellation token;
 * the add, remove and save methods take a WorkContext instead.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoOcupacao
{
    public interface RepositorioLeituraEventoOcupacao
    {
        Task<bool> Existe(
            IdentidadeEventoOcupacao identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Checks for an existing NomeEntidade, a different key from the identity that Existe
        /// checks.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<EventoOcupacao> Restaurar(
            IdentidadeEventoOcupacao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Inheriting the read contract means every writer can also query and restore.
    /// </summary>
    public interface RepositorioEventoOcupacao : RepositorioLeituraEventoOcupacao
    {
        Task Adicionar(EventoOcupacao eventoOcupacao, WorkContext context = default);

        Task<IdentidadeEventoOcupacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(EventoOcupacao eventoOcupacao, WorkContext context = default);

        Task Salvar(EventoOcupacao eventoOcupacao, WorkContext context = default);
    }
}
