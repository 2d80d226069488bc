/*
 * Write-side contract for ItemChecklistVeiculo aggregates. It extends the read contract with save,
 * add and remove under an optional WorkContext, and with identity creation.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistVeiculo
{
    public interface RepositorioItemChecklistVeiculo : RepositorioLeituraItemChecklistVeiculo
    {
        Task Salvar(ItemChecklistVeiculo itemChecklistVeiculo, WorkContext context = default);

        Task Adicionar(ItemChecklistVeiculo itemChecklistVeiculo, WorkContext context = default);

        Task Remover(ItemChecklistVeiculo itemChecklistVeiculo, WorkContext context = default);

        /// <summary>
        /// The only member here that takes a CancellationToken.
        /// </summary>
        Task<IdentidadeItemChecklistVeiculo> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
