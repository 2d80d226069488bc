/*
 * Write-side contract for ChecklistImplemento aggregates. It extends
 * RepositorioLeituraChecklistImplemento, so one implementation must serve both reads and writes.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistImplemento
{
    public interface RepositorioChecklistImplemento : RepositorioLeituraChecklistImplemento
    {
        Task Salvar(ChecklistImplemento checklistImplemento, WorkContext context = default);

        Task Adicionar(ChecklistImplemento checklistImplemento, WorkContext context = default);

        Task Remover(ChecklistImplemento checklistImplemento, WorkContext context = default);

        /// <summary>
        /// Takes a CancellationToken from System.Threading, while the other members take a
        /// WorkContext.
        /// </summary>
        Task<IdentidadeChecklistImplemento> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
