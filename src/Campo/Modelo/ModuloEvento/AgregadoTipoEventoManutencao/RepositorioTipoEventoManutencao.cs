/*
 * Contracts for storing TipoEventoManutencao aggregates. RepositorioLeituraTipoEventoManutencao
 * offers existence checks by identity or NomeEntidade and restoration by identity.
 * RepositorioTipoEventoManutencao inherits those and adds Adicionar, Remover, Salvar and
 * CriarNovaIdentidade.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoManutencao
{
    public interface RepositorioLeituraTipoEventoManutencao
    {
        Task<bool> Existe(
            IdentidadeTipoEventoManutencao identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Looks up by NomeEntidade rather than identity, so it can test a candidate name before
        /// any identity is issued.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<TipoEventoManutencao> Restaurar(
            IdentidadeTipoEventoManutencao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Seven members in total must be implemented: three read, four write.
    /// </summary>
    public interface RepositorioTipoEventoManutencao : RepositorioLeituraTipoEventoManutencao
    {
        /// <summary>
        /// Add, remove and save receive the aggregate itself rather than an identity, and an
        /// optional WorkContext.
        /// </summary>
        Task Adicionar(TipoEventoManutencao tipoEventoManutencao, WorkContext context = default);

        /// <summary>
        /// Yields an IdentidadeTipoEventoManutencao and can be cancelled.
        /// </summary>
        Task<IdentidadeTipoEventoManutencao> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(TipoEventoManutencao tipoEventoManutencao, WorkContext context = default);

        Task Salvar(TipoEventoManutencao tipoEventoManutencao, WorkContext context = default);
    }
}
