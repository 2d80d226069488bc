/*
 * Write-side contract for SensorConfiguracaoOperacao, adding asynchronous save, add and remove
 * with an optional WorkContext to the inherited read queries.
 */
using System.Threading.Tasks;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorConfiguracaoOperacao
{
    /// <summary>
    /// Declares no CriarNovaIdentidade, so identities come from outside this contract.
    /// </summary>
    public interface RepositorioSensorConfiguracaoOperacao : RepositorioLeituraSensorConfiguracaoOperacao
    {
        Task Salvar(SensorConfiguracaoOperacao sensorConfiguracaoOperacao, WorkContext context = default);

        Task Adicionar(SensorConfiguracaoOperacao sensorConfiguracaoOperacao, WorkContext context = default);

        Task Remover(SensorConfiguracaoOperacao sensorConfiguracaoOperacao, WorkContext context = default);
    }
}
