/*
 * Write-side contract for ConfiguracaoOperacao aggregates. On top of the inherited queries it
 * declares asynchronous save, add and remove with an optional WorkContext, and creation of a fresh
 * identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoConfiguracaoOperacao
{
    public interface RepositorioConfiguracaoOperacao : RepositorioLeituraConfiguracaoOperacao
    {
        Task Salvar(ConfiguracaoOperacao configuracaoOperacao, WorkContext context = default);

        Task Adicionar(ConfiguracaoOperacao configuracaoOperacao, WorkContext context = default);

        Task Remover(ConfiguracaoOperacao configuracaoOperacao, WorkContext context = default);

        /// <summary>
        /// Returns an IdentidadeConfiguracaoOperacao, the same type the read methods take.
        /// </summary>
        Task<IdentidadeConfiguracaoOperacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
