/*
 * Models an entity that holds a name and a reference to a checklist identity. The constructor sets
 * both through the same methods callers use later, first the name and then the checklist. Each
 * method's returned value shows whether it assigned anything.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplemento
{
    public class TipoImplemento : EntityBase<IdentidadeTipoImplemento>
    {
        public TipoImplemento(
            IdentidadeTipoImplemento identidade, 
            NomeEntidade nome,
            IdentidadeChecklistImplemento checklistImplemento)
            : base(identidade)
        {
            AlterarNome(nome);
            ReassociarChecklist(checklistImplemento);
        }
        
        public IdentidadeTipoImplemento Identidade => Identity;

        public NomeEntidade Nome { get; private set; }
        
        public IdentidadeChecklistImplemento ChecklistImplemento { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Unlike AlterarNome, no Requires.NotNull call comes before the comparison, so whatever
        /// value is passed is compared and, if it differs, stored.
        /// </summary>
        public DomainEventCollection ReassociarChecklist(IdentidadeChecklistImplemento novoChecklist)
        {
            // An equal identity returns Resultado.NenhumaAlteracaoRealizada. A differing one is
            // stored, and Resultado.NenhumEvento is returned.
            if (ChecklistImplemento == novoChecklist)
                return Resultado.NenhumaAlteracaoRealizada;

            ChecklistImplemento = novoChecklist;

            return Resultado.NenhumEvento;

        }
    }
}
