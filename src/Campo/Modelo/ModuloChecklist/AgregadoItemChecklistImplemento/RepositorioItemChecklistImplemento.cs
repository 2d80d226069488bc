/*
 * Write-side contract for ItemChecklistImplemento aggregates. It is layered on the read contract
 * and adds save, add, remove and new-identity creation.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistImplemento
{
    public interface RepositorioItemChecklistImplemento : RepositorioLeituraItemChecklistImplemento
    {
        /// <summary>
        /// Salvar, Adicionar and Remover take a WorkContext from Solribex.Domain.Model that callers
        /// may omit.
        /// </summary>
        Task Salvar(ItemChecklistImplemento itemChecklistImplemento, WorkContext context = default);

        Task Adicionar(ItemChecklistImplemento itemChecklistImplemento, WorkContext context = default);

        Task Remover(ItemChecklistImplemento itemChecklistImplemento, WorkContext context = default);

        Task<IdentidadeItemChecklistImplemento> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
