/*
 * Identity types for checklists, one Guid wrapper per kind. The implement and vehicle variants are
 * separate types, so one can't be passed for the other.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist
{
    public sealed class IdentidadeChecklistImplemento : ObjetoValor<IdentidadeChecklistImplemento, Guid>
    {
        public IdentidadeChecklistImplemento(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeChecklistVeiculo : ObjetoValor<IdentidadeChecklistVeiculo, Guid>
    {
        public IdentidadeChecklistVeiculo(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// Item identities are distinct from the checklist identities, so an item id can't be used
    /// where a checklist id is expected.
    /// </summary>
    public sealed class IdentidadeItemChecklistImplemento : ObjetoValor<IdentidadeItemChecklistImplemento, Guid>
    {
        public IdentidadeItemChecklistImplemento(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeItemChecklistVeiculo : ObjetoValor<IdentidadeItemChecklistVeiculo, Guid>
    {
        public IdentidadeItemChecklistVeiculo(Guid valor) : base(valor) { }
    }
}
