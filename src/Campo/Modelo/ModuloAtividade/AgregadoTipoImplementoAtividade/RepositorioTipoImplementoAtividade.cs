/*
 * Write-side contract for TipoImplementoAtividade. It inherits the read operations and adds
 * asynchronous save, add and remove, each with an optional WorkContext.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplementoAtividade
{
    /// <summary>
    /// Declares no CriarNovaIdentidade, so identities must be supplied from outside this contract.
    /// </summary>
    public interface RepositorioTipoImplementoAtividade : RepositorioLeituraTipoImplementoAtividade
    {
        Task Salvar(TipoImplementoAtividade tipoImplementoAtividade, WorkContext context = default);

        Task Adicionar(TipoImplementoAtividade tipoImplementoAtividade, WorkContext context = default);

        Task Remover(TipoImplementoAtividade tipoImplementoAtividade, WorkContext context = default);
    }
}
