/*
 * Read and write repository contracts for TipoEventoSensor. Reading checks existence by
 * IdentidadeTipoEventoSensor or NomeEntidade and restores an aggregate by identity. Writing,
 * through the derived interface, adds, removes and saves aggregates and issues new identities.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoSensor
{
    public interface RepositorioLeituraTipoEventoSensor
    {
        Task<bool> Existe(
            IdentidadeTipoEventoSensor identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Queries by NomeEntidade, a key independent of the identity used by Existe and Restaurar.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<TipoEventoSensor> Restaurar(
            IdentidadeTipoEventoSensor identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Inherits every read member, so the write repository covers both sides of the contract.
    /// </summary>
    public interface RepositorioTipoEventoSensor : RepositorioLeituraTipoEventoSensor
    {
        Task Adicionar(TipoEventoSensor tipoEventoSensor, WorkContext context = default);

        /// <summary>
        /// The only write member with a CancellationToken parameter.
        /// </summary>
        Task<IdentidadeTipoEventoSensor> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(TipoEventoSensor tipoEventoSensor, WorkContext context = default);

        Task Salvar(TipoEventoSensor tipoEventoSensor, WorkContext context = default);
    }
}
