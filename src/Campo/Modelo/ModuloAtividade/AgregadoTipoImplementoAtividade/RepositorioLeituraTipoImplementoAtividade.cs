/*
 * Read-side contract for TipoImplementoAtividade aggregates, offering only an identity check and
 * restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplementoAtividade
{
    /// <summary>
    /// Has no NomeExiste, so this contract offers no lookup by name.
    /// </summary>
    public interface RepositorioLeituraTipoImplementoAtividade
    {
        Task<bool> Existe(IdentidadeTipoImplementoAtividade identidade, CancellationToken cancellationToken = default);

        Task<TipoImplementoAtividade> Restaurar(IdentidadeTipoImplementoAtividade identidade, CancellationToken cancellationToken = default);
    }
}
