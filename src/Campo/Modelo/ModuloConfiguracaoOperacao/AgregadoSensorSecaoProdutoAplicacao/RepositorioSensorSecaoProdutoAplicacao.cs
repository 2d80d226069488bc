/*
 * Write-side contract for SensorSecaoProdutoAplicacao. It inherits the read queries and adds
 * asynchronous save, add and remove that each take an optional WorkContext.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorSecaoProdutoAplicacao
{
    /// <summary>
    /// No member creates identities, so an IdentidadeSensorSecaoProdutoAplicacao has to be obtained
    /// elsewhere.
    /// </summary>
    public interface RepositorioSensorSecaoProdutoAplicacao : RepositorioLeituraSensorSecaoProdutoAplicacao
    {
        Task Salvar(SensorSecaoProdutoAplicacao sensorSecaoProdutoAplicacao, WorkContext context = default);

        Task Adicionar(SensorSecaoProdutoAplicacao sensorSecaoProdutoAplicacao, WorkContext context = default);

        Task Remover(SensorSecaoProdutoAplicacao sensorSecaoProdutoAplicacao, WorkContext context = default);
    }
}
