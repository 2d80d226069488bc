/*
 * Models a named item tied to one checklist identity. The name goes through AlterarNome and can
 * change later. The checklist link is a get-only property fixed at construction.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloChecklist.AgregadoItemChecklistImplemento
{
    public class ItemChecklistImplemento
        : EntityBase<IdentidadeItemChecklistImplemento>
    {
        public ItemChecklistImplemento(IdentidadeItemChecklistImplemento identidade, IdentidadeChecklistImplemento identidadeChecklistImplemento, NomeEntidade nome)
            : base(identidade)
        {
            
            AlterarNome(nome);
            // Assigned after the name. As a get-only property it can be set only here, so no
            // method of this class can move the item to another checklist.
            IdentidadeChecklistImplemento = identidadeChecklistImplemento;
        }

        public IdentidadeItemChecklistImplemento Identidade => Identity;

        public IdentidadeChecklistImplemento IdentidadeChecklistImplemento { get; }


        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
