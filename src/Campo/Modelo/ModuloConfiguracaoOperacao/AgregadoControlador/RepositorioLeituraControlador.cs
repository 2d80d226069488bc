/*
 * Read contract for Controlador aggregates: asynchronous tests of whether an identity or a
 * NomeEntidade exists, and restoration of the aggregate by its identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoControlador
{
    public interface RepositorioLeituraControlador
    {
        Task<bool> Existe(IdentidadeControlador identidade, CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes an IdentidadeControlador, the type CriarNovaIdentidade returns.
        /// </summary>
        Task<Controlador> Restaurar(IdentidadeControlador identidade, CancellationToken cancellationToken = default);
    }
}
