/*
 * Write-side contract for ProdutoAplicacao aggregates. It extends the read contract with save, add
 * and remove calls that take an optional WorkContext, and with identity creation.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoProdutoAplicacao
{
    public interface RepositorioProdutoAplicacao : RepositorioLeituraProdutoAplicacao
    {
        Task Salvar(ProdutoAplicacao produtoAplicacao, WorkContext context = default);

        Task Adicionar(ProdutoAplicacao produtoAplicacao, WorkContext context = default);

        Task Remover(ProdutoAplicacao produtoAplicacao, WorkContext context = default);

        /// <summary>
        /// Accepts a CancellationToken, unlike the three write calls above.
        /// </summary>
        Task<IdentidadeProdutoAplicacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
