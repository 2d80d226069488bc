/*
 * Read-only queries on ChecklistImplemento aggregates: whether an identity exists, whether a
 * NomeEntidade is in use, and restoring the aggregate by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistImplemento
{
    public interface RepositorioLeituraChecklistImplemento
    {
        Task<bool> Existe(IdentidadeChecklistImplemento identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Yields the aggregate itself, which the write contract's Salvar accepts.
        /// </summary>
        Task<ChecklistImplemento> Restaurar(IdentidadeChecklistImplemento identidade, CancellationToken cancellationToken = default);
    }
}
