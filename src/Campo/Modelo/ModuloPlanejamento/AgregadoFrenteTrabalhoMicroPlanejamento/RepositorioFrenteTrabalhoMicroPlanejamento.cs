/*
 * Contracts for FrenteTrabalhoMicroPlanejamento storage, reduced to identity-based access: the
 * read interface checks existence and restores by IdentidadeFrenteTrabalhoMicroPlanejamento, with
 * no name lookup, and the write interface adds add, remove and save. No member creates a new
 * identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoMicroPlanejamento
{
    /// <summary>
    /// Only the identity serves as a query key for this aggregate.
    /// </summary>
    public interface RepositorioLeituraFrenteTrabalhoMicroPlanejamento
    {
        Task<bool> Existe(
            IdentidadeFrenteTrabalhoMicroPlanejamento identidade,
            CancellationToken cancellationToken = default);

        Task<FrenteTrabalhoMicroPlanejamento> Restaurar(
            IdentidadeFrenteTrabalhoMicroPlanejamento identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Inheriting the read contract lets one implementation serve both lookups and changes.
    /// </summary>
    public interface RepositorioFrenteTrabalhoMicroPlanejamento : RepositorioLeituraFrenteTrabalhoMicroPlanejamento
    {
        /// <summary>
        /// Add, remove and save take an optional WorkContext rather than a CancellationToken.
        /// </summary>
        Task Adicionar(FrenteTrabalhoMicroPlanejamento frenteTrabalhoMicroPlanejamento, WorkContext context = default);

        Task Remover(FrenteTrabalhoMicroPlanejamento frenteTrabalhoMicroPlanejamento, WorkContext context = default);

        Task Salvar(FrenteTrabalhoMicroPlanejamento frenteTrabalhoMicroPlanejamento, WorkContext context = default);
    }
}
