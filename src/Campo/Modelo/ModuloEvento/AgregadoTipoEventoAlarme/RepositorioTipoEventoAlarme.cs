/*
 * Splits TipoEventoAlarme persistence into a query contract and a mutation contract deriving from
 * it. Queries test existence by identity or NomeEntidade and restore a TipoEventoAlarme. Mutations
 * add, remove and save one, and CriarNovaIdentidade produces a new IdentidadeTipoEventoAlarme.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoAlarme
{
    public interface RepositorioLeituraTipoEventoAlarme
    {
        Task<bool> Existe(
            IdentidadeTipoEventoAlarme identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Name checks are separate from identity checks, so a duplicate name can be found without
        /// restoring any aggregate.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<TipoEventoAlarme> Restaurar(
            IdentidadeTipoEventoAlarme identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Derives from the read interface, so the write repository is also usable wherever only reads
    /// are needed.
    /// </summary>
    public interface RepositorioTipoEventoAlarme : RepositorioLeituraTipoEventoAlarme
    {
        Task Adicionar(TipoEventoAlarme tipoEventoAlarme, WorkContext context = default);

        /// <summary>
        /// The only write member cancellable through a CancellationToken.
        /// </summary>
        Task<IdentidadeTipoEventoAlarme> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(TipoEventoAlarme tipoEventoAlarme, WorkContext context = default);

        Task Salvar(TipoEventoAlarme tipoEventoAlarme, WorkContext context = default);
    }
}
