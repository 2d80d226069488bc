/*
 * EventoGasto repository contracts, split so read-only consumers can depend on
 * RepositorioLeituraEventoGasto alone. Reading offers existence by identity or NomeEntidade and
 * restoration by identity. The derived write contract adds Adicionar, Remover, Salvar and
 * CriarNovaIdentidade.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoGasto
{
    public interface RepositorioLeituraEventoGasto
    {
        Task<bool> Existe(
            IdentidadeEventoGasto identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<EventoGasto> Restaurar(
            IdentidadeEventoGasto identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Anything that needs to change EventoGasto data takes this interface; it also exposes the
    /// three inherited read members.
    /// </summary>
    public interface RepositorioEventoGasto : RepositorioLeituraEventoGasto
    {
        /// <summary>
        /// Add, remove and save share one shape: the aggregate plus an optional WorkContext, with
        /// no CancellationToken.
        /// </summary>
        Task Adicionar(EventoGasto eventoGasto, WorkContext context = default);

        Task<IdentidadeEventoGasto> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(EventoGasto eventoGasto, WorkContext context = default);

        Task Salvar(EventoGasto eventoGasto, WorkContext context = default);
    }
}
