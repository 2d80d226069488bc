/*
 * Write-side contract for ChecklistVeiculo. It saves, adds and removes an aggregate within an
 * optional WorkContext, and creates a new IdentidadeChecklistVeiculo.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistVeiculo
{
    /// <summary>
    /// Inherits Existe, NomeExiste and Restaurar from RepositorioLeituraChecklistVeiculo, so
    /// callers holding this type can also query.
    /// </summary>
    public interface RepositorioChecklistVeiculo : RepositorioLeituraChecklistVeiculo
    {
        Task Salvar(ChecklistVeiculo checklistVeiculo, WorkContext context = default);

        Task Adicionar(ChecklistVeiculo checklistVeiculo, WorkContext context = default);

        Task Remover(ChecklistVeiculo checklistVeiculo, WorkContext context = default);

        Task<IdentidadeChecklistVeiculo> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
