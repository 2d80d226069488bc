/*
 * Identity types for contracts, each a sealed Guid wrapper over ObjetoValor. The strategic,
 * tactical and operational variants are separate types, so one can't be passed where another is
 * expected.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato
{
    public sealed class IdentidadeContratoEstrategico : ObjetoValor<IdentidadeContratoEstrategico, Guid>
    {
        public IdentidadeContratoEstrategico(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeContratoOperacional : ObjetoValor<IdentidadeContratoOperacional, Guid>
    {
        public IdentidadeContratoOperacional(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeContratoTatico : ObjetoValor<IdentidadeContratoTatico, Guid>
    {
        public IdentidadeContratoTatico(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// The operational-contract recipe id has its own type, apart from
    /// IdentidadeContratoOperacional.
    /// </summary>
    public sealed class IdentidadeReceitaContratoOperacional : ObjetoValor<IdentidadeReceitaContratoOperacional, Guid>
    {
        public IdentidadeReceitaContratoOperacional(Guid valor) : base(valor) { }
    }
}
