/*
 * Write-side contract for SensorProdutoAplicacao, adding save, add and remove under an optional
 * WorkContext to the inherited queries.
 */
using System.Threading.Tasks;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorProdutoAplicacao
{
    /// <summary>
    /// Offers no CriarNovaIdentidade, so the aggregate's identity must come from outside this
    /// contract.
    /// </summary>
    public interface RepositorioSensorProdutoAplicacao : RepositorioLeituraSensorProdutoAplicacao
    {
        Task Salvar(SensorProdutoAplicacao sensorProdutoAplicacao, WorkContext context = default);

        Task Adicionar(SensorProdutoAplicacao sensorProdutoAplicacao, WorkContext context = default);

        Task Remover(SensorProdutoAplicacao sensorProdutoAplicacao, WorkContext context = default);
    }
}
