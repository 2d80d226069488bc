/*
 * Contracts for EventoAlarme storage: a read interface for existence checks by identity or name
 * and for restoring an EventoAlarme, and a write interface adding insertion, removal, saving and
 * new-identity generation. Both take optional trailing arguments, so callers may omit the token or
 * context.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoAlarme
{
    public interface RepositorioLeituraEventoAlarme
    {
        Task<bool> Existe(
            IdentidadeEventoAlarme identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// A name lookup independent of identity, so callers can test a NomeEntidade before any
        /// identity is assigned.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<EventoAlarme> Restaurar(
            IdentidadeEventoAlarme identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Extends the read contract, so implementers must supply all seven members.
    /// </summary>
    public interface RepositorioEventoAlarme : RepositorioLeituraEventoAlarme
    {
        Task Adicionar(EventoAlarme eventoAlarme, WorkContext context = default);

        /// <summary>
        /// Returns an IdentidadeEventoAlarme asynchronously and can be cancelled through its token.
        /// </summary>
        Task<IdentidadeEventoAlarme> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(EventoAlarme eventoAlarme, WorkContext context = default);

        Task Salvar(EventoAlarme eventoAlarme, WorkContext context = default);
    }
}
