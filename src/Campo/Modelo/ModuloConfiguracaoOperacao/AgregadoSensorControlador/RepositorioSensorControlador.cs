/*
 * Write-side contract for SensorControlador. It adds save, add and remove with an optional
 * WorkContext to the inherited read queries, and offers no identity creation.
 */
using System.Threading.Tasks;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorControlador
{
    public interface RepositorioSensorControlador : RepositorioLeituraSensorControlador
    {
        Task Salvar(SensorControlador sensorControlador, WorkContext context = default);

        Task Adicionar(SensorControlador sensorControlador, WorkContext context = default);

        Task Remover(SensorControlador sensorControlador, WorkContext context = default);
    }
}
