/*
 * Queries TipoImplemento aggregates without changing them: whether an identity or a NomeEntidade
 * is already taken, and restoring one by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplemento
{
    public interface RepositorioLeituraTipoImplemento
    {
        /// <summary>
        /// Omitting the token passes CancellationToken.None, which is never signalled.
        /// </summary>
        Task<bool> Existe(IdentidadeTipoImplemento identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<TipoImplemento> Restaurar(IdentidadeTipoImplemento identidade, CancellationToken cancellationToken = default);
    }
}
