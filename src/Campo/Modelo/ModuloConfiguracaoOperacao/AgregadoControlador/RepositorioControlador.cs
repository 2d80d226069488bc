/*
 * Write-side contract for Controlador aggregates. It inherits the read queries and adds save, add,
 * remove and identity creation.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoControlador
{
    /// <summary>
    /// Any implementation must also supply Existe, NomeExiste and Restaurar from
    /// RepositorioLeituraControlador.
    /// </summary>
    public interface RepositorioControlador : RepositorioLeituraControlador
    {
        Task Salvar(Controlador controlador, WorkContext context = default);

        Task Adicionar(Controlador controlador, WorkContext context = default);

        Task Remover(Controlador controlador, WorkContext context = default);

        Task<IdentidadeControlador> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
