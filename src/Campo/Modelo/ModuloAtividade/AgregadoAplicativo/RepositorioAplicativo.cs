/*
 * Declares the persistence contract for Aplicativo in two parts. The read side checks existence,
 * looks up names and loads by identity, and the write side extends it with adding, saving,
 * removing and issuing new identities.
 */
using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAplicativo
{
    public interface RepositorioAplicativo : RepositorioLeituraAplicativo
    {
        Task Adicionar(Aplicativo aplicativo, WorkContext context = null);
        Task<IdentidadeAplicativo> CriarNovaIdentidade(CancellationToken cancellationToken = default);
        Task Remover(Aplicativo aplicativo, WorkContext context = null);
        Task Salvar(Aplicativo aplicativo, WorkContext context = null);
    }
    public interface RepositorioLeituraAplicativo
    {
        Task<bool> Existe(IdentidadeAplicativo identidade, CancellationToken cancellationToken = default);
        /// <summary>
        /// Lets callers test whether a name is taken before building or renaming an Aplicativo,
        /// since the entity itself does not check uniqueness.
        /// </summary>
        Task<bool> NomeExiste(NomeEntidade nome, CancellationToken cancellationToken = default);
        Task<Aplicativo> Restaurar(IdentidadeAplicativo identidade, CancellationToken cancellationToken = default);
    }
}
