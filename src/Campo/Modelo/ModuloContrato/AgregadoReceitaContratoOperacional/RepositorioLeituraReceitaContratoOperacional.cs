/*
 * Read contract for ReceitaContratoOperacional aggregates, offering only an identity check and
 * restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoReceitaContratoOperacional
{
    /// <summary>
    /// Has no NomeExiste, so no lookup by name is available through this contract.
    /// </summary>
    public interface RepositorioLeituraReceitaContratoOperacional
    {
        System.Threading.Tasks.Task<bool> Existe(IdentidadeReceitaContratoOperacional identidade, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<ReceitaContratoOperacional> Restaurar(IdentidadeReceitaContratoOperacional identidade, CancellationToken cancellationToken = default);
    }
}
