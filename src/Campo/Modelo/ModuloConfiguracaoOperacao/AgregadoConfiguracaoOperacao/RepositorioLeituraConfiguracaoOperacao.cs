/*
 * Read contract for ConfiguracaoOperacao aggregates, with asynchronous checks of identity and
 * NomeEntidade and restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoConfiguracaoOperacao
{
    public interface RepositorioLeituraConfiguracaoOperacao
    {
        /// <summary>
        /// Each member's CancellationToken defaults to CancellationToken.None, which never signals
        /// cancellation, so callers may omit it.
        /// </summary>
        Task<bool> Existe(IdentidadeConfiguracaoOperacao identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<ConfiguracaoOperacao> Restaurar(IdentidadeConfiguracaoOperacao identidade, CancellationToken cancellationToken = default);
    }
}
