/*
 * Adds persistence to the TipoImplemento read contract. Salvar, Adicionar and Remover each take
 * the aggregate and an optional WorkContext, and CriarNovaIdentidade issues identities.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplemento
{
    public interface RepositorioTipoImplemento : RepositorioLeituraTipoImplemento
    {
        Task Salvar(TipoImplemento tipoImplemento, WorkContext context = default);

        Task Adicionar(TipoImplemento tipoImplemento, WorkContext context = default);

        Task Remover(TipoImplemento tipoImplemento, WorkContext context = default);

        /// <summary>
        /// Uses the fully qualified CancellationToken because System.Threading is not imported
        /// here.
        /// </summary>
        Task<IdentidadeTipoImplemento> CriarNovaIdentidade(System.Threading.CancellationToken cancellationToken = default);
    }
}
