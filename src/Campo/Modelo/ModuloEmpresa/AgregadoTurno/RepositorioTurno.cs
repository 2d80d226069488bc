/*
 * Declares the Turno repositories as a read contract and a write contract that builds on it. Reads
 * cover existence by IdentidadeTurno or NomeEntidade and restoring a Turno. Writes cover adding,
 * removing and saving, plus producing a new IdentidadeTurno.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoTurno
{
    public interface RepositorioLeituraTurno
    {
        Task<bool> Existe(
            IdentidadeTurno identidade,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Turno> Restaurar(
            IdentidadeTurno identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Inherits the read members, so one implementation serves both query and change needs.
    /// </summary>
    public interface RepositorioTurno : RepositorioLeituraTurno
    {
        Task Adicionar(Turno turno, WorkContext context = default);

        /// <summary>
        /// This is the only write-side member that accepts a CancellationToken.
        /// </summary>
        Task<IdentidadeTurno> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(Turno turno, WorkContext context = default);

        Task Salvar(Turno turno, WorkContext context = default);
    }
}
