/*
 * Declares the persistence contract for Implemento. The read interface covers existence, name
 * lookup and restoring by identity, and the write interface adds, saves, removes and issues new
 * identities.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplemento
{
    public interface RepositorioImplemento : RepositorioLeituraImplemento
    {
        Task Adicionar(Implemento implemento, WorkContext context = null);
        Task<IdentidadeImplemento> CriarNovaIdentidade(CancellationToken cancellationToken = default);
        Task Remover(Implemento implemento, WorkContext context = null);
        Task Salvar(Implemento implemento, WorkContext context = null);
    }
    public interface RepositorioLeituraImplemento
    {
        Task<bool> Existe(IdentidadeImplemento identidade, CancellationToken cancellationToken = default);
        /// <summary>
        /// The only lookup by name takes just the NomeEntidade, so the owning company is not part
        /// of the query.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);
        Task<Implemento> Restaurar(IdentidadeImplemento identidade, CancellationToken cancellationToken = default);
    }
}
