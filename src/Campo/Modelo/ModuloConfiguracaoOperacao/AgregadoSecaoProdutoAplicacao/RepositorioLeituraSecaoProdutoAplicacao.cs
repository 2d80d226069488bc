/*
 * Read contract for SecaoProdutoAplicacao aggregates: whether an identity exists, whether a
 * NomeEntidade is in use, and restoration by identity, each asynchronous with an optional
 * CancellationToken.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoProdutoAplicacao
{
    public interface RepositorioLeituraSecaoProdutoAplicacao
    {
        Task<bool> Existe(IdentidadeSecaoProdutoAplicacao identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Yields the aggregate itself, the type that Salvar and Remover accept.
        /// </summary>
        Task<SecaoProdutoAplicacao> Restaurar(IdentidadeSecaoProdutoAplicacao identidade, CancellationToken cancellationToken = default);
    }
}
