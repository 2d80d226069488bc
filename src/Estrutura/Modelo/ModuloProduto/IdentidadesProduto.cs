/*
 * Identity types for products, product types and product categories. Each is a distinct sealed
 * Guid wrapper, so the compiler won't accept one in place of another.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloProduto
{
    public sealed class IdentidadeProduto : ObjetoValor<IdentidadeProduto, Guid>
    {
        public IdentidadeProduto(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoProduto : ObjetoValor<IdentidadeTipoProduto, Guid>
    {
        public IdentidadeTipoProduto(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeCategoriaProduto : ObjetoValor<IdentidadeCategoriaProduto, Guid>
    {
        public IdentidadeCategoriaProduto(Guid valor) : base(valor) { }
    }
}
