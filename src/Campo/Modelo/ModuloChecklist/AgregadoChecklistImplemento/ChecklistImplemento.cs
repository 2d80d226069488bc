/*
 * Models a named entity keyed by a checklist identity. The constructor applies the initial name
 * through AlterarNome, the only method here that changes state.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistImplemento
{
    public class ChecklistImplemento
        : EntityBase<IdentidadeChecklistImplemento>
    {
        public ChecklistImplemento(IdentidadeChecklistImplemento identidade, NomeEntidade nome) 
            : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeChecklistImplemento Identidade => Identity;
        
        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // A name is assigned only when == reports it as different. Otherwise Nome keeps its
            // value and Resultado.NenhumaAlteracaoRealizada is returned.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
