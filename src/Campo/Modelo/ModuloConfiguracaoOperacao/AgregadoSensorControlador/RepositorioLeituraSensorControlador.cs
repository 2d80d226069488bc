/*
 * Read contract for SensorControlador aggregates: asynchronous tests of identity and of
 * NomeEntidade, and restoration of an aggregate by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorControlador
{
    public interface RepositorioLeituraSensorControlador
    {
        /// <summary>
        /// Omitting the token passes CancellationToken.None, which is never signalled.
        /// </summary>
        Task<bool> Existe(IdentidadeSensorControlador identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<SensorControlador> Restaurar(IdentidadeSensorControlador identidade, CancellationToken cancellationToken = default);
    }
}
