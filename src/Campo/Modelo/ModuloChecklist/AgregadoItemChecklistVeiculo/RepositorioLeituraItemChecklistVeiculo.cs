/*
 * Read contract for ItemChecklistVeiculo aggregates: existence by identity, existence by
 * NomeEntidade and restoration by identity, all returning Tasks.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistVeiculo
{
    public interface RepositorioLeituraItemChecklistVeiculo
    {
        Task<bool> Existe(IdentidadeItemChecklistVeiculo identidade, CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes its name type from Solribex.Dominio.Modelo, imported alongside the module's own
        /// types.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<ItemChecklistVeiculo> Restaurar(IdentidadeItemChecklistVeiculo identidade, CancellationToken cancellationToken = default);
    }
}
