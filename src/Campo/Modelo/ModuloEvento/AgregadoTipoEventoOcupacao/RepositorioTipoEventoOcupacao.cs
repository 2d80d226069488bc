/*
 * TipoEventoOcupacao persistence is split into a read contract that checks existence by identity
 * or name and restores by identity, and a write contract that inherits it and adds insertion,
 * removal, saving and creation of a new IdentidadeTipoEventoOcupacao. Trailing parameters are
 * optional throughout.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoOcupacao
{
    public interface RepositorioLeituraTipoEventoOcupacao
    {
        Task<bool> Existe(
            IdentidadeTipoEventoOcupacao identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by the aggregate-specific identity type, not by NomeEntidade.
        /// </summary>
        Task<TipoEventoOcupacao> Restaurar(
            IdentidadeTipoEventoOcupacao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Consumers needing only reads can take the base interface; this one adds the mutating
    /// members.
    /// </summary>
    public interface RepositorioTipoEventoOcupacao : RepositorioLeituraTipoEventoOcupacao
    {
        /// <summary>
        /// Mutations accept a WorkContext rather than a CancellationToken.
        /// </summary>
        Task Adicionar(TipoEventoOcupacao tipoEventoOcupacao, WorkContext context = default);

        Task<IdentidadeTipoEventoOcupacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(TipoEventoOcupacao tipoEventoOcupacao, WorkContext context = default);

        Task Salvar(TipoEventoOcupacao tipoEventoOcupacao, WorkContext context = default);
    }
}
