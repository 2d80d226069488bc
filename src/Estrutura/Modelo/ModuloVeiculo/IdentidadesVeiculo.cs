/*
 * Identity types for vehicles, fleets and devices, each a separate sealed Guid wrapper. None can
 * be passed where another is expected.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloVeiculo
{
    public sealed class IdentidadeVeiculo : ObjetoValor<IdentidadeVeiculo, Guid>
    {
        public IdentidadeVeiculo(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeFrota : ObjetoValor<IdentidadeFrota, Guid>
    {
        public IdentidadeFrota(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeDispositivo : ObjetoValor<IdentidadeDispositivo, Guid>
    {
        public IdentidadeDispositivo(Guid valor) : base(valor) { }
    }
}
