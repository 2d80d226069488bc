/*
 * Write-side contract for SecaoProdutoAplicacao aggregates. It extends the read contract with
 * save, add and remove under an optional WorkContext, and with creation of a new identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoProdutoAplicacao
{
    public interface RepositorioSecaoProdutoAplicacao : RepositorioLeituraSecaoProdutoAplicacao
    {
        Task Salvar(SecaoProdutoAplicacao secaoProdutoAplicacao, WorkContext context = default);

        Task Adicionar(SecaoProdutoAplicacao secaoProdutoAplicacao, WorkContext context = default);

        Task Remover(SecaoProdutoAplicacao secaoProdutoAplicacao, WorkContext context = default);

        /// <summary>
        /// The sole member here taking a CancellationToken; omitting it passes
        /// CancellationToken.None.
        /// </summary>
        Task<IdentidadeSecaoProdutoAplicacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
