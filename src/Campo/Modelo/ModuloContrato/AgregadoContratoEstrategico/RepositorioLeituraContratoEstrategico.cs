/*
 * Read contract for ContratoEstrategico aggregates: asynchronous checks of identity and of
 * NomeEntidade, and restoration by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoEstrategico
{
    public interface RepositorioLeituraContratoEstrategico
    {
        /// <summary>
        /// The fully qualified System.Threading.Tasks.Task names the framework type whatever else
        /// is in scope; the token defaults to CancellationToken.None.
        /// </summary>
        System.Threading.Tasks.Task<bool> Existe(IdentidadeContratoEstrategico identidade, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        System.Threading.Tasks.Task<ContratoEstrategico> Restaurar(IdentidadeContratoEstrategico identidade, CancellationToken cancellationToken = default);
    }
}
