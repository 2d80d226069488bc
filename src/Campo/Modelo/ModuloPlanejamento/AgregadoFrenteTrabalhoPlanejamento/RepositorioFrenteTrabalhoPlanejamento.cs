/*
 * Identity-only repository contracts for FrenteTrabalhoPlanejamento: the read side checks
 * existence and restores by IdentidadeFrenteTrabalhoPlanejamento, and the write side adds, removes
 * and saves. There is no name lookup and no member that issues new identities.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoPlanejamento
{
    public interface RepositorioLeituraFrenteTrabalhoPlanejamento
    {
        /// <summary>
        /// Existence can be checked here without restoring the whole aggregate.
        /// </summary>
        Task<bool> Existe(
            IdentidadeFrenteTrabalhoPlanejamento identidade,
            CancellationToken cancellationToken = default);

        Task<FrenteTrabalhoPlanejamento> Restaurar(
            IdentidadeFrenteTrabalhoPlanejamento identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Extends the read contract; its mutating members take an optional WorkContext and no token.
    /// </summary>
    public interface RepositorioFrenteTrabalhoPlanejamento : RepositorioLeituraFrenteTrabalhoPlanejamento
    {
        Task Adicionar(FrenteTrabalhoPlanejamento frenteTrabalhoPlanejamento, WorkContext context = default);

        Task Remover(FrenteTrabalhoPlanejamento frenteTrabalhoPlanejamento, WorkContext context = default);

        Task Salvar(FrenteTrabalhoPlanejamento frenteTrabalhoPlanejamento, WorkContext context = default);
    }
}
