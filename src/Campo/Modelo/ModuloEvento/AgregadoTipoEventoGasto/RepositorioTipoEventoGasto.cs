/*
 * TipoEventoGasto repositories follow the shared pattern: a read interface for existence by
 * identity or name and for restoring by identity, and a write interface extending it with add,
 * remove, save and new-identity generation. Read calls take an optional CancellationToken, and the
 * three mutating calls take an optional WorkContext.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoGasto
{
    public interface RepositorioLeituraTipoEventoGasto
    {
        Task<bool> Existe(
            IdentidadeTipoEventoGasto identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by IdentidadeTipoEventoGasto, so the compiler rejects identities of other event
        /// types.
        /// </summary>
        Task<TipoEventoGasto> Restaurar(
            IdentidadeTipoEventoGasto identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Depending on this interface grants both read and write members of the contract.
    /// </summary>
    public interface RepositorioTipoEventoGasto : RepositorioLeituraTipoEventoGasto
    {
        Task Adicionar(TipoEventoGasto tipoEventoGasto, WorkContext context = default);

        Task<IdentidadeTipoEventoGasto> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(TipoEventoGasto tipoEventoGasto, WorkContext context = default);

        Task Salvar(TipoEventoGasto tipoEventoGasto, WorkContext context = default);
    }
}
