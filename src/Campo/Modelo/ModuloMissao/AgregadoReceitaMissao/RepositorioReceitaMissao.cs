/*
 * ReceitaMissao repository contracts, narrower than most here: the read interface has only an
 * identity-based existence check and restoration, with no name lookup, and the write interface
 * adds add, remove and save. No member produces a new IdentidadeReceitaMissao.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoReceitaMissao
{
    public interface RepositorioLeituraReceitaMissao
    {
        /// <summary>
        /// Identity is the only key offered for querying this aggregate.
        /// </summary>
        Task<bool> Existe(
            IdentidadeReceitaMissao identidade,
            CancellationToken cancellationToken = default);

        Task<ReceitaMissao> Restaurar(
            IdentidadeReceitaMissao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Extends the two read members with three mutating ones that take a WorkContext.
    /// </summary>
    public interface RepositorioReceitaMissao : RepositorioLeituraReceitaMissao
    {
        Task Adicionar(ReceitaMissao receitaMissao, WorkContext context = default);

        Task Remover(ReceitaMissao receitaMissao, WorkContext context = default);

        Task Salvar(ReceitaMissao receitaMissao, WorkContext context = default);
    }
}
