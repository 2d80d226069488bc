/*
 * Write-side contract for ContratoOperacional aggregates, adding asynchronous save, add and remove
 * that take an optional WorkContext to the inherited queries.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoOperacional
{
    /// <summary>
    /// Has no CriarNovaIdentidade, unlike several other write contracts shown, so identities come
    /// from outside it.
    /// </summary>
    public interface RepositorioContratoOperacional : RepositorioLeituraContratoOperacional
    {
        System.Threading.Tasks.Task Salvar(ContratoOperacional contratoOperacional, WorkContext context = default);

        System.Threading.Tasks.Task Adicionar(ContratoOperacional contratoOperacional, WorkContext context = default);

        System.Threading.Tasks.Task Remover(ContratoOperacional contratoOperacional, WorkContext context = default);
    }
}
