/*
 * Pessoa repository contracts. The read interface checks existence by IdentidadePessoa, by
 * NomeEntidade and, unlike the other aggregates here, by LoginUsuario, and restores a Pessoa by
 * identity. The write interface inherits these and adds insertion, removal, saving and creation of
 * a new IdentidadePessoa.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa
{
    public interface RepositorioLeituraPessoa
    {
        Task<bool> Existe(
            IdentidadePessoa identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// A separate uniqueness check on LoginUsuario; a Pessoa can thus be tested on login and on
        /// name independently.
        /// </summary>
        Task<bool> LoginExiste(
            LoginUsuario login,
            CancellationToken cancellationToken = default);

        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Pessoa> Restaurar(
            IdentidadePessoa identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Implementers must provide eight members: four read and four write.
    /// </summary>
    public interface RepositorioPessoa : RepositorioLeituraPessoa
    {
        Task Adicionar(Pessoa pessoa, WorkContext context = default);

        /// <summary>
        /// The only write member that accepts a CancellationToken.
        /// </summary>
        Task<IdentidadePessoa> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(Pessoa pessoa, WorkContext context = default);

        Task Salvar(Pessoa pessoa, WorkContext context = default);
    }
}
