/*
 * Read-only access to Empresa aggregates: an asynchronous existence check by IdentidadeEmpresa, a
 * duplicate check by NomeEntidade, and restoring an Empresa from its identity. Unlike the other
 * aggregates here, no write contract is declared beside it, so additions and saves cannot go
 * through this interface.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoEmpresa
{
    public interface RepositorioLeituraEmpresa
    {
        Task<bool> Existe(
            IdentidadeEmpresa identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Empresa> Restaurar(
            IdentidadeEmpresa identidade,
            CancellationToken cancellationToken = default);
    }
}
