/*
 * Read contract for ItemChecklistImplemento aggregates: asynchronous checks of identity and of
 * NomeEntidade, plus restoration by identity, each accepting an optional CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistImplemento
{
    public interface RepositorioLeituraItemChecklistImplemento
    {
        /// <summary>
        /// Yields only a bool, letting callers test presence without restoring the aggregate.
        /// </summary>
        Task<bool> Existe(IdentidadeItemChecklistImplemento identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<ItemChecklistImplemento> Restaurar(IdentidadeItemChecklistImplemento identidade, CancellationToken cancellationToken = default);
    }
}
