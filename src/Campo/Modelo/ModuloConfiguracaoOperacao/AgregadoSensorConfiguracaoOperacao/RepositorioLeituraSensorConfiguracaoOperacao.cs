/*
 * Read contract for SensorConfiguracaoOperacao aggregates, with asynchronous checks of identity
 * and of NomeEntidade and restoration by identity, each taking an optional CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorConfiguracaoOperacao
{
    public interface RepositorioLeituraSensorConfiguracaoOperacao
    {
        Task<bool> Existe(IdentidadeSensorConfiguracaoOperacao identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes an IdentidadeSensorConfiguracaoOperacao; the write contract declares no way to
        /// create one.
        /// </summary>
        Task<SensorConfiguracaoOperacao> Restaurar(IdentidadeSensorConfiguracaoOperacao identidade, CancellationToken cancellationToken = default);
    }
}
