/*
 * Identity types for missions and mission recipes, each wrapping a Guid as a separate sealed type.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao
{
    public sealed class IdentidadeMissao : ObjetoValor<IdentidadeMissao, Guid>
    {
        public IdentidadeMissao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeReceitaMissao : ObjetoValor<IdentidadeReceitaMissao, Guid>
    {
        public IdentidadeReceitaMissao(Guid valor) : base(valor) { }
    }
}
