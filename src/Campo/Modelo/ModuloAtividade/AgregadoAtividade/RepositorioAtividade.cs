/*
 * Declares the persistence contract for Atividade. The read interface checks existence, tests
 * whether a name is taken and restores an entity by identity, and the write interface adds, saves
 * and removes entities and issues new identities.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAtividade
{
    public interface RepositorioAtividade : RepositorioLeituraAtividade
    {
        Task Adicionar(Atividade atividade, WorkContext context = null);
        /// <summary>
        /// Supplies the identity to pass into the Atividade constructor before the entity is handed
        /// to Adicionar.
        /// </summary>
        Task<IdentidadeAtividade> CriarNovaIdentidade(CancellationToken cancellationToken = default);
        Task Remover(Atividade atividade, WorkContext context = null);
        Task Salvar(Atividade atividade, WorkContext context = null);
    }
    public interface RepositorioLeituraAtividade
    {
        Task<bool> Existe(IdentidadeAtividade identidade, CancellationToken cancellationToken = default);
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);
        Task<Atividade> Restaurar(IdentidadeAtividade identidade, CancellationToken cancellationToken = default);
    }
}
