/*
 * Asynchronous read contract for ChecklistVeiculo aggregates. It answers existence by identity or
 * by name and restores one aggregate by identity.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistVeiculo
{
    public interface RepositorioLeituraChecklistVeiculo
    {
        Task<bool> Existe(IdentidadeChecklistVeiculo identidade, CancellationToken cancellationToken = default);

        /// <summary>
        /// Answers by a NomeEntidade from Solribex.Dominio.Modelo, not by identity.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);

        Task<ChecklistVeiculo> Restaurar(IdentidadeChecklistVeiculo identidade, CancellationToken cancellationToken = default);
    }
}
