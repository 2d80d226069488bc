/*
 * Bloco storage contracts: a read interface with existence checks by IdentidadeBloco or
 * NomeEntidade and restoration by identity, and a write interface that extends it with Adicionar,
 * Remover, Salvar and CriarNovaIdentidade. Parameters after the first are optional on every
 * member.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoBloco
{
    public interface RepositorioLeituraBloco
    {
        Task<bool> Existe(
            IdentidadeBloco identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Bloco> Restaurar(
            IdentidadeBloco identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Implementers must provide both the four write members and the three inherited read members.
    /// </summary>
    public interface RepositorioBloco : RepositorioLeituraBloco
    {
        /// <summary>
        /// Mutating members take a WorkContext rather than a CancellationToken.
        /// </summary>
        Task Adicionar(Bloco bloco, WorkContext context = default);

        Task<IdentidadeBloco> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(Bloco bloco, WorkContext context = default);

        Task Salvar(Bloco bloco, WorkContext context = default);
    }
}
