/*
 * Declares persistence for ReceitaOperacao by identity. The read interface checks existence and
 * restores, and the write interface adds, saves and removes, each write taking an optional
 * WorkContext. There is no name lookup and no identity issuing.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoReceitaOperacao
{
    public interface RepositorioReceitaOperacao : RepositorioLeituraReceitaOperacao
    {
        Task Adicionar(ReceitaOperacao receitaOperacao, WorkContext context = null);
        Task Remover(ReceitaOperacao receitaOperacao, WorkContext context = null);
        Task Salvar(ReceitaOperacao receitaOperacao, WorkContext context = null);
    }
    public interface RepositorioLeituraReceitaOperacao
    {
        Task<bool> Existe(IdentidadeReceitaOperacao identidade, CancellationToken cancellationToken = default);
        Task<ReceitaOperacao> Restaurar(IdentidadeReceitaOperacao identidade, CancellationToken cancellationToken = default);
    }
}
