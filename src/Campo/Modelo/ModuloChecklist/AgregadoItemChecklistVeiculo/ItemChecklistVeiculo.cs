/*
 * Models a named item bound to one vehicle checklist identity. The name can change through
 * AlterarNome, while the checklist reference is set once in the constructor.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistVeiculo
{
    public class ItemChecklistVeiculo
        : EntityBase<IdentidadeItemChecklistVeiculo>
    {
        public ItemChecklistVeiculo(
            IdentidadeItemChecklistVeiculo identidade,
            IdentidadeChecklistVeiculo identidadeChecklistVeiculo,
            NomeEntidade nome)
            : base(identidade)
        {

            AlterarNome(nome);
            // Unlike the name, this reference gets no null check. As a get-only property it stays
            // fixed for the item's lifetime.
            IdentidadeChecklistVeiculo = identidadeChecklistVeiculo;
        }

        public IdentidadeItemChecklistVeiculo Identidade => Identity;

        public IdentidadeChecklistVeiculo IdentidadeChecklistVeiculo { get; }


        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // A name equal by == returns early without any assignment.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
