/*
 * Declares read and write persistence for FrotaAtividade by identity. Unlike the Aplicativo,
 * Atividade, Implemento and Operacao repositories, it has no name lookup and no way to issue
 * identities, so callers must already hold the IdentidadeFrotaAtividade when they construct the
 * entity.
 */
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoFrotaAtividade
{
    public interface RepositorioFrotaAtividade : RepositorioLeituraFrotaAtividade
    {
        Task Adicionar(FrotaAtividade frotaAtividade, WorkContext context = null);
        Task Remover(FrotaAtividade frotaAtividade, WorkContext context = null);
        Task Salvar(FrotaAtividade frotaAtividade, WorkContext context = null);
    }
    public interface RepositorioLeituraFrotaAtividade
    {
        Task<bool> Existe(IdentidadeFrotaAtividade identidade, CancellationToken cancellationToken = default);
        Task<FrotaAtividade> Restaurar(IdentidadeFrotaAtividade identidade, CancellationToken cancellationToken = default);
    }
}
