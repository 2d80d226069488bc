/*
 * Repository contracts for Fazenda aggregates. The read side answers whether an IdentidadeFazenda
 * or a NomeEntidade exists and restores a Fazenda by identity. The write side derives from it and
 * adds insertion, removal, saving and a way to obtain a new IdentidadeFazenda.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using System.Threading;
using System.Threading.Tasks;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloLocal.AgregadoFazenda
{
    public interface RepositorioLeituraFazenda
    {
        Task<bool> Existe(
            IdentidadeFazenda identidade,
            CancellationToken cancellationToken = default);

        /// <summary>
        /// Takes NomeEntidade rather than a string, so the check is made in terms of that value
        /// type.
        /// </summary>
        Task<bool> NomeExiste(
            NomeEntidade nome,
            CancellationToken cancellationToken = default);

        Task<Fazenda> Restaurar(
            IdentidadeFazenda identidade,
            CancellationToken cancellationToken = default);
    }

    /// <summary>
    /// Code that changes Fazenda data depends on this; read-only code can depend on the base
    /// interface.
    /// </summary>
    public interface RepositorioFazenda : RepositorioLeituraFazenda
    {
        Task Adicionar(Fazenda fazenda, WorkContext context = default);

        /// <summary>
        /// Cancellable through its token, unlike the add, remove and save members.
        /// </summary>
        Task<IdentidadeFazenda> CriarNovaIdentidade(CancellationToken cancellationToken = default);

        Task Remover(Fazenda fazenda, WorkContext context = default);

        Task Salvar(Fazenda fazenda, WorkContext context = default);
    }
}
