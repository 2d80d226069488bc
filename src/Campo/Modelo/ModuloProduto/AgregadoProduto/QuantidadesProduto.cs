/*
 * Two decimal value objects that get value equality from ObjetoValor. Dosagem(0.8m) equals any
 * other Dosagem(0.8m), but never a QuantidadeProduto(0.8m), because Equals(object) requires the
 * same type.
 */
using System;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoProduto
{
    /// <summary>Dosagem de um produto numa receita.</summary>
    public sealed class Dosagem : ObjetoValor<Dosagem, Decimal>
    {
        public Dosagem(Decimal valor) : base(valor) { }
    }

    /// <summary>Quantidade de um produto.</summary>
    public sealed class QuantidadeProduto : ObjetoValor<QuantidadeProduto, Decimal>
    {
        public QuantidadeProduto(Decimal valor) : base(valor) { }
    }
}
