/*
 * Read and write contracts for EventoManutencao aggregates. The read side answers existence
 * questions by IdentidadeEventoManutencao or NomeEntidade and restores an aggregate by identity.
 * The write side inherits those and adds adding, removing, saving and obtaining a new identity.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoManutencao
{
    public interface RepositorioLeituraEventoManutencao
    {
        Task<bool> Existe(
            IdentidadeEventoManutencao identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Returns the whole EventoManutencao aggregate, keyed by its identity type, not by name.
        /// </summary>
        Task<EventoManutencao> Restaurar(
            IdentidadeEventoManutencao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Implementations carry both roles; code that only reads can depend on the base interface
    /// instead.
    /// </summary>
    public interface RepositorioEventoManutencao : RepositorioLeituraEventoManutencao
    {
        Task Adicionar(EventoManutencao eventoManutencao, WorkContext context = default);

        /// <summary>
        /// Supplies an IdentidadeEventoManutencao; it is the only write method here that takes a
        /// CancellationToken.
        /// </summary>
        Task<IdentidadeEventoManutencao> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(EventoManutencao eventoManutencao, WorkContext context = default);

        Task Salvar(EventoManutencao eventoManutencao, WorkContext context = default);
    }
}
