/*
 * Write-side contract for ReceitaContratoOperacional, adding asynchronous save, add and remove
 * with an optional WorkContext to the inherited read queries.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoReceitaContratoOperacional
{
    /// <summary>
    /// Declares no CriarNovaIdentidade, so identities are supplied from outside this contract, and
    /// it inherits Existe and Restaurar only.
    /// </summary>
    public interface RepositorioReceitaContratoOperacional : RepositorioLeituraReceitaContratoOperacional
    {
        System.Threading.Tasks.Task Salvar(ReceitaContratoOperacional receitaContratoOperacional, WorkContext context = default);

        System.Threading.Tasks.Task Adicionar(ReceitaContratoOperacional receitaContratoOperacional, WorkContext context = default);

        System.Threading.Tasks.Task Remover(ReceitaContratoOperacional receitaContratoOperacional, WorkContext context = default);
    }
}
