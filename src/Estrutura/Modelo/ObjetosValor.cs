using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo
{
    /// <summary>Número de um sensor na configuração da operação.</summary>
    public sealed class NumeroSensor : ObjetoValor<NumeroSensor, Int32>
    {
        public NumeroSensor(Int32 valor) : base(valor) { }
    }

    /// <summary>Número de um controlador na configuração da operação.</summary>
    public sealed class NumeroControladorConfiguracao : ObjetoValor<NumeroControladorConfiguracao, Int32>
    {
        public NumeroControladorConfiguracao(Int32 valor) : base(valor) { }
    }

    /// <summary>Unidade em que um evento é medido.</summary>
    public sealed class UnidadeMedida : ObjetoValor<UnidadeMedida, String>
    {
        public UnidadeMedida(String valor) : base(valor) { }
    }

    /// <summary>Valor padrão de um evento.</summary>
    public sealed class ValorPadrao : ObjetoValor<ValorPadrao, Decimal>
    {
        public ValorPadrao(Decimal valor) : base(valor) { }
    }

    /// <summary>Porcentagem, como a concentração de um produto numa receita.</summary>
    public sealed class Porcentagem : ObjetoValor<Porcentagem, Decimal>
    {
        public Porcentagem(Decimal valor) : base(valor) { }
    }
}
