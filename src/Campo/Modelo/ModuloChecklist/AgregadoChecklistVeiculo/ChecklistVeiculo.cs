/*
 * Models a named entity keyed by a vehicle checklist identity. The name is set at construction
 * through the same AlterarNome used for later renames.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoChecklistVeiculo
{
    public class ChecklistVeiculo 
        : EntityBase<IdentidadeChecklistVeiculo>
    {
        public ChecklistVeiculo(IdentidadeChecklistVeiculo identidade, NomeEntidade nome) 
            : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeChecklistVeiculo Identidade => Identity;
        
        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // When the == operator of NomeEntidade reports the names equal, nothing is assigned
            // and the no-change result goes back to the caller.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
