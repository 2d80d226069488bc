/*
 * Read contract for SensorProdutoAplicacao aggregates. It checks existence by identity or by
 * NomeEntidade and restores an aggregate by identity, each asynchronously.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorProdutoAplicacao
{
    public interface RepositorioLeituraSensorProdutoAplicacao
    {
        Task<bool> Existe(IdentidadeSensorProdutoAplicacao identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Yields the aggregate, the type accepted by the write contract's Salvar, Adicionar and
        /// Remover.
        /// </summary>
        Task<SensorProdutoAplicacao> Restaurar(IdentidadeSensorProdutoAplicacao identidade, CancellationToken cancellationToken = default);
    }
}
