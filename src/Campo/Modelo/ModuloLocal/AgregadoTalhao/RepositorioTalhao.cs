/*
 * Talhao persistence follows the shared shape: a read interface for existence by identity or name
 * and restoring by identity, and a write interface inheriting it with add, remove, save and
 * new-identity creation. Read calls take an optional CancellationToken; mutating calls take an
 * optional WorkContext.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoTalhao
{
    public interface RepositorioLeituraTalhao
    {
        Task<bool> Existe(
            IdentidadeTalhao identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Keyed by IdentidadeTalhao, so identities of other local aggregates cannot be passed in.
        /// </summary>
        Task<Talhao> Restaurar(
            IdentidadeTalhao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Any implementation must supply all seven members.
    /// </summary>
    public interface RepositorioTalhao : RepositorioLeituraTalhao
    {
        Task Adicionar(Talhao talhao, WorkContext context = default);

        Task<IdentidadeTalhao> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(Talhao talhao, WorkContext context = default);

        Task Salvar(Talhao talhao, WorkContext context = default);
    }
}
