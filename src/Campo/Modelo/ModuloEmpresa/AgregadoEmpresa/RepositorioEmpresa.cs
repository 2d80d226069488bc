/*
 * Write-side contract for Empresa aggregates. It extends RepositorioLeituraEmpresa with save, add
 * and remove under an optional WorkContext, and with creation of a new IdentidadeEmpresa.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoEmpresa
{
    public interface RepositorioEmpresa : RepositorioLeituraEmpresa
    {
        Task Salvar(Empresa empresa, WorkContext context = default);

        Task Adicionar(Empresa empresa, WorkContext context = default);

        Task Remover(Empresa empresa, WorkContext context = default);

        /// <summary>
        /// The only member here that takes a CancellationToken.
        /// </summary>
        Task<IdentidadeEmpresa> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
