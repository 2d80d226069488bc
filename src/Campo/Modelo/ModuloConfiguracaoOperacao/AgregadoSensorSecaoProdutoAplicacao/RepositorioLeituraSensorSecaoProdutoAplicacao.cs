/*
 * Read contract for SensorSecaoProdutoAplicacao aggregates: asynchronous checks of whether an
 * identity or a NomeEntidade is present, and restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorSecaoProdutoAplicacao
{
    public interface RepositorioLeituraSensorSecaoProdutoAplicacao
    {
        Task<bool> Existe(IdentidadeSensorSecaoProdutoAplicacao identidade, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a NomeEntidade from Solribex.Dominio.Modelo rather than an identity, so no
        /// identity is needed for the check.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<SensorSecaoProdutoAplicacao> Restaurar(IdentidadeSensorSecaoProdutoAplicacao identidade, CancellationToken cancellationToken = default);
    }
}
