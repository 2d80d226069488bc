/*
 * Read contract for ProdutoAplicacao aggregates. It queries by IdentidadeProdutoAplicacao or by
 * NomeEntidade and restores by identity, each call asynchronous.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoProdutoAplicacao
{
    public interface RepositorioLeituraProdutoAplicacao
    {
        Task<bool> Existe(IdentidadeProdutoAplicacao identidade, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes a NomeEntidade, so the check needs no identity and can run before one is created.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<ProdutoAplicacao> Restaurar(IdentidadeProdutoAplicacao identidade, CancellationToken cancellationToken = default);
    }
}
