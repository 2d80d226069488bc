/*
 * Declares persistence for ImplementoOperacao keyed only by its identity. The read interface
 * checks existence and restores, and the write interface adds, saves and removes. There is no name
 * lookup and no identity issuing, so the caller must already hold the identity passed to the
 * constructor.
 */
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoOperacao;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplementoOperacao
{
    public interface RepositorioImplementoOperacao : RepositorioLeituraImplementoOperacao
    {
        Task Adicionar(ImplementoOperacao implementoOperacao, WorkContext context = null);
        Task Remover(ImplementoOperacao implementoOperacao, WorkContext context = null);
        Task Salvar(ImplementoOperacao implementoOperacao, WorkContext context = null);
    }
    public interface RepositorioLeituraImplementoOperacao
    {
        Task<bool> Existe(IdentidadeImplementoOperacao identidade, CancellationToken cancellationToken = default);
        Task<ImplementoOperacao> Restaurar(IdentidadeImplementoOperacao identidade, CancellationToken cancellationToken = default);
    }
}
