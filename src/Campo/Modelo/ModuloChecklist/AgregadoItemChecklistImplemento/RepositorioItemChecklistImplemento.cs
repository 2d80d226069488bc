using System.Threading;
using System.Threading.Tasks;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistImplemento
{
    public interface RepositorioItemChecklistImplemento : RepositorioLeituraItemChecklistImplemento
    {
        Task Salvar(ItemChecklistImplemento implemento, WorkContext context = default);

        Task Adicionar(ItemChecklistImplemento implemento, WorkContext context = default);

        Task Remover(ItemChecklistImplemento implemento, WorkContext context = default);

        Task<IdentidadeItemChecklistImplemento> CriarNovaIdentidade(CancellationToken cancellationToken = default);
    }
}
