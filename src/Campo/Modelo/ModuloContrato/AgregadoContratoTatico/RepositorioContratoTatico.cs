/*
 * Write-side contract for ContratoTatico, adding save, add and remove under an optional
 * WorkContext to the inherited read queries.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoTatico
{
    /// <summary>
    /// Any implementation also owes Existe, NomeExiste and Restaurar from
    /// RepositorioLeituraContratoTatico.
    /// </summary>
    public interface RepositorioContratoTatico : RepositorioLeituraContratoTatico
    {
        System.Threading.Tasks.Task Salvar(ContratoTatico contratoTatico, WorkContext context = default);

        System.Threading.Tasks.Task Adicionar(ContratoTatico contratoTatico, WorkContext context = default);

        System.Threading.Tasks.Task Remover(ContratoTatico contratoTatico, WorkContext context = default);
    }
}
