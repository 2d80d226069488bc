/*
 * Declares the persistence contract for Operacao. The read interface covers existence, name lookup
 * and restoring by identity, and the write interface adds, saves, removes and issues new
 * identities for the constructor. Each write takes an optional WorkContext that defaults to null.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoOperacao
{
    public interface RepositorioOperacao : RepositorioLeituraOperacao
    {
        Task Adicionar(Operacao operacao, WorkContext context = null);
        Task<IdentidadeOperacao> CriarNovaIdentidade(CancellationToken cancellationToken = default);
        Task Remover(Operacao operacao, WorkContext context = null);
        Task Salvar(Operacao operacao, WorkContext context = null);
    }
    public interface RepositorioLeituraOperacao
    {
        Task<bool> Existe(IdentidadeOperacao identidade, CancellationToken cancellationToken = default);
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);
        Task<Operacao> Restaurar(IdentidadeOperacao identidade, CancellationToken cancellationToken = default);
    }
}
