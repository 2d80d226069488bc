/*
 * Write-side contract for ContratoEstrategico, adding save, add and remove with an optional
 * WorkContext to the inherited read queries.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoEstrategico
{
    public interface RepositorioContratoEstrategico : RepositorioLeituraContratoEstrategico
    {
        /// <summary>
        /// Task is written as System.Threading.Tasks.Task because that namespace is not imported
        /// here.
        /// </summary>
        System.Threading.Tasks.Task Salvar(ContratoEstrategico contratoEstrategico, WorkContext context = default);

        System.Threading.Tasks.Task Adicionar(ContratoEstrategico contratoEstrategico, WorkContext context = default);

        System.Threading.Tasks.Task Remover(ContratoEstrategico contratoEstrategico, WorkContext context = default);
    }
}
