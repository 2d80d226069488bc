/*
 * Read contract for SecaoControlador aggregates: asynchronous existence tests by identity or
 * NomeEntidade, and restoration of the aggregate by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoControlador
{
    public interface RepositorioLeituraSecaoControlador
    {
        /// <summary>
        /// Returns only a bool, so presence can be tested without restoring the aggregate.
        /// </summary>
        Task<bool> Existe(IdentidadeSecaoControlador identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<SecaoControlador> Restaurar(IdentidadeSecaoControlador identidade, CancellationToken cancellationToken = default);
    }
}
