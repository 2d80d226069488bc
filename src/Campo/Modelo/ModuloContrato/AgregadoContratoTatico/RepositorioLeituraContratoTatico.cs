/*
 * Read contract for ContratoTatico aggregates: asynchronous existence checks by identity or
 * NomeEntidade, and restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoTatico
{
    public interface RepositorioLeituraContratoTatico
    {
        /// <summary>
        /// Each member takes an optional CancellationToken; omitting it passes
        /// CancellationToken.None, which is never signalled.
        /// </summary>
        System.Threading.Tasks.Task<bool> Existe(IdentidadeContratoTatico identidade, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<ContratoTatico> Restaurar(IdentidadeContratoTatico identidade, CancellationToken cancellationToken = default);
    }
}
