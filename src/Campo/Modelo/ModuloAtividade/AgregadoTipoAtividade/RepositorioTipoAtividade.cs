/*
 * Write-side contract for TipoAtividade. It inherits every read operation and adds save, add and
 * remove calls, plus creation of a new identity.
 */
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoAtividade
{
    public interface RepositorioTipoAtividade : RepositorioLeituraTipoAtividade
    {
        Task Salvar(TipoAtividade tipoAtividade, WorkContext context = default);

        Task Adicionar(TipoAtividade tipoAtividade, WorkContext context = default);

        Task Remover(TipoAtividade tipoAtividade, WorkContext context = default);

        /// <summary>
        /// The only write-side member here that accepts a CancellationToken.
        /// </summary>
        Task<IdentidadeTipoAtividade> CriarNovaIdentidade(System.Threading.CancellationToken cancellationToken = default);
    }
}
