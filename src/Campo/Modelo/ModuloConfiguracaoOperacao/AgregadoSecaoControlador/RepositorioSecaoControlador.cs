/*
 * Write-side contract for SecaoControlador. It inherits the read queries and adds asynchronous
 * save, add and remove with an optional WorkContext, plus creation of an
 * IdentidadeSecaoControlador.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoControlador
{
    /// <summary>
    /// Implementers must also provide the three inherited read methods.
    /// </summary>
    public interface RepositorioSecaoControlador : RepositorioLeituraSecaoControlador
    {
        Task Salvar(SecaoControlador secaoControlador, WorkContext context = default);

        Task Adicionar(SecaoControlador secaoControlador, WorkContext context = default);

        Task Remover(SecaoControlador secaoControlador, WorkContext context = default);

        Task<IdentidadeSecaoControlador> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
