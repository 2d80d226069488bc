/*
 * Identity types for the activity module. Each class hands its Guid to the ObjetoValor base and
 * names itself as the first type argument. Because each is its own sealed type, a parameter typed
 * as one identity cannot receive another, even though every one of them holds a Guid.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade
{
    public sealed class IdentidadeAplicativo : ObjetoValor<IdentidadeAplicativo, Guid>
    {
        public IdentidadeAplicativo(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// IdentidadeAtividade and IdentidadeTipoAtividade wrap Guids of the same shape, but the
    /// compiler keeps them apart. An activity's id therefore can't stand in for the id of its type.
    /// </summary>
    public sealed class IdentidadeAtividade : ObjetoValor<IdentidadeAtividade, Guid>
    {
        public IdentidadeAtividade(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeFrotaAtividade : ObjetoValor<IdentidadeFrotaAtividade, Guid>
    {
        public IdentidadeFrotaAtividade(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeImplemento : ObjetoValor<IdentidadeImplemento, Guid>
    {
        public IdentidadeImplemento(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// IdentidadeImplementoOperacao takes one Guid of its own. It is separate from
    /// IdentidadeImplemento and IdentidadeOperacao and does not combine their values.
    /// </summary>
    public sealed class IdentidadeImplementoOperacao : ObjetoValor<IdentidadeImplementoOperacao, Guid>
    {
        public IdentidadeImplementoOperacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeOperacao : ObjetoValor<IdentidadeOperacao, Guid>
    {
        public IdentidadeOperacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeReceitaOperacao : ObjetoValor<IdentidadeReceitaOperacao, Guid>
    {
        public IdentidadeReceitaOperacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoAtividade : ObjetoValor<IdentidadeTipoAtividade, Guid>
    {
        public IdentidadeTipoAtividade(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoImplemento : ObjetoValor<IdentidadeTipoImplemento, Guid>
    {
        public IdentidadeTipoImplemento(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoImplementoAtividade : ObjetoValor<IdentidadeTipoImplementoAtividade, Guid>
    {
        public IdentidadeTipoImplementoAtividade(Guid valor) : base(valor) { }
    }
}
