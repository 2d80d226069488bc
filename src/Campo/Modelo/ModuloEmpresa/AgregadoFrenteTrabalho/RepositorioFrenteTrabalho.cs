/*
 * Splits FrenteTrabalho persistence into a read contract and a write contract that extends it.
 * Reads can check existence by IdentidadeFrenteTrabalho or by NomeEntidade and restore the
 * aggregate by identity. Writes add, remove or save a FrenteTrabalho and hand out fresh
 * identities.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoFrenteTrabalho
{
    public interface RepositorioLeituraFrenteTrabalho
    {
        Task<bool> Existe(
            IdentidadeFrenteTrabalho identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Name checks take NomeEntidade rather than a raw string, so any name rules that type
        /// enforces apply before the query.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<FrenteTrabalho> Restaurar(
            IdentidadeFrenteTrabalho identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Implementations must also provide every read member, because this interface inherits
    /// RepositorioLeituraFrenteTrabalho.
    /// </summary>
    public interface RepositorioFrenteTrabalho : RepositorioLeituraFrenteTrabalho
    {
        /// <summary>
        /// Write methods take an optional WorkContext instead of a CancellationToken, so callers
        /// cannot cancel them through a token.
        /// </summary>
        Task Adicionar(FrenteTrabalho frenteTrabalho, WorkContext context = default);

        Task<IdentidadeFrenteTrabalho> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(FrenteTrabalho frenteTrabalho, WorkContext context = default);

        Task Salvar(FrenteTrabalho frenteTrabalho, WorkContext context = default);
    }
}
