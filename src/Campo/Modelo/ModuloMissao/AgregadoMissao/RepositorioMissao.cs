/*
 * Read and write contracts for Missao aggregates: reading checks existence by IdentidadeMissao or
 * NomeEntidade and restores a Missao, and writing adds, removes and saves one. The write contract
 * declares no CriarNovaIdentidade, so this repository offers no way to obtain a new
 * IdentidadeMissao.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoMissao
{
    public interface RepositorioLeituraMissao
    {
        Task<bool> Existe(
            IdentidadeMissao identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Missao> Restaurar(
            IdentidadeMissao identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Three mutating members plus the three inherited read ones.
    /// </summary>
    public interface RepositorioMissao : RepositorioLeituraMissao
    {
        /// <summary>
        /// The aggregate is passed whole, with an optional WorkContext instead of a token.
        /// </summary>
        Task Adicionar(Missao missao, WorkContext context = default);

        Task Remover(Missao missao, WorkContext context = default);

        Task Salvar(Missao missao, WorkContext context = default);
    }
}
