/*
 * Identity types for work-front planning, order of service and micro-planning. Each wraps a Guid
 * through the ObjetoValor base. They are separate sealed types, so an id from one planning level
 * can't be passed as another.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento
{
    public sealed class IdentidadeFrenteTrabalhoPlanejamento : ObjetoValor<IdentidadeFrenteTrabalhoPlanejamento, Guid>
    {
        public IdentidadeFrenteTrabalhoPlanejamento(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeFrenteTrabalhoOrdemServico : ObjetoValor<IdentidadeFrenteTrabalhoOrdemServico, Guid>
    {
        public IdentidadeFrenteTrabalhoOrdemServico(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeFrenteTrabalhoMicroPlanejamento : ObjetoValor<IdentidadeFrenteTrabalhoMicroPlanejamento, Guid>
    {
        public IdentidadeFrenteTrabalhoMicroPlanejamento(Guid valor) : base(valor) { }
    }
}
