/*
 * Read-side contract for TipoAtividade aggregates. It offers asynchronous existence checks by
 * identity or by NomeEntidade, and restoration of a stored aggregate by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoAtividade
{
    public interface RepositorioLeituraTipoAtividade
    {
        Task<bool> Existe(IdentidadeTipoAtividade identidade, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes only a name, so it can be called before any identity is chosen.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<TipoAtividade> Restaurar(IdentidadeTipoAtividade identidade, CancellationToken cancellationToken = default);
    }
}
