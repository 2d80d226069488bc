/*
 * FrenteTrabalhoOrdemServico repository contracts that work purely by identity. Reads check
 * existence and restore by IdentidadeFrenteTrabalhoOrdemServico, and writes add, remove and save
 * the aggregate. Neither a name check nor identity creation is declared.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoOrdemServico
{
    public interface RepositorioLeituraFrenteTrabalhoOrdemServico
    {
        Task<bool> Existe(
            IdentidadeFrenteTrabalhoOrdemServico identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by IdentidadeFrenteTrabalhoOrdemServico, so identities of the other planning
        /// aggregates are rejected at compile time.
        /// </summary>
        Task<FrenteTrabalhoOrdemServico> Restaurar(
            IdentidadeFrenteTrabalhoOrdemServico identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Five members in total: two inherited reads and three writes.
    /// </summary>
    public interface RepositorioFrenteTrabalhoOrdemServico : RepositorioLeituraFrenteTrabalhoOrdemServico
    {
        Task Adicionar(FrenteTrabalhoOrdemServico frenteTrabalhoOrdemServico, WorkContext context = default);

        Task Remover(FrenteTrabalhoOrdemServico frenteTrabalhoOrdemServico, WorkContext context = default);

        Task Salvar(FrenteTrabalhoOrdemServico frenteTrabalhoOrdemServico, WorkContext context = default);
    }
}
