/*
 * Identity types for locations (fazenda, bloco, talhão), each a separate sealed Guid wrapper. The
 * three can't be swapped in typed parameters.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloLocal
{
    public sealed class IdentidadeFazenda : ObjetoValor<IdentidadeFazenda, Guid>
    {
        public IdentidadeFazenda(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeBloco : ObjetoValor<IdentidadeBloco, Guid>
    {
        public IdentidadeBloco(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTalhao : ObjetoValor<IdentidadeTalhao, Guid>
    {
        public IdentidadeTalhao(Guid valor) : base(valor) { }
    }
}
