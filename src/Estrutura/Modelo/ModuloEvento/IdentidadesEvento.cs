/*
 * Identity types for events, each a sealed Guid wrapper over ObjetoValor with itself as the first
 * type argument. The file pairs each event kind (alarm, expense, maintenance, occupation, sensor)
 * with a matching type identity. Because every class is a separate type, the compiler keeps event
 * ids and type ids apart.
 */
using System;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento
{
    public sealed class IdentidadeEventoAlarme : ObjetoValor<IdentidadeEventoAlarme, Guid>
    {
        public IdentidadeEventoAlarme(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeEventoGasto : ObjetoValor<IdentidadeEventoGasto, Guid>
    {
        public IdentidadeEventoGasto(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeEventoManutencao : ObjetoValor<IdentidadeEventoManutencao, Guid>
    {
        public IdentidadeEventoManutencao(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// IdentidadeEventoOcupacao and IdentidadeTipoEventoOcupacao are distinct types, so an
    /// occupation event's id can't be given where its type's id is required.
    /// </summary>
    public sealed class IdentidadeEventoOcupacao : ObjetoValor<IdentidadeEventoOcupacao, Guid>
    {
        public IdentidadeEventoOcupacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeEventoSensor : ObjetoValor<IdentidadeEventoSensor, Guid>
    {
        public IdentidadeEventoSensor(Guid valor) : base(valor) { }
    }

    /// <summary>
    /// Each Tipo identity below mirrors one event identity above. Both wrap a Guid, yet neither
    /// converts to the other.
    /// </summary>
    public sealed class IdentidadeTipoEventoAlarme : ObjetoValor<IdentidadeTipoEventoAlarme, Guid>
    {
        public IdentidadeTipoEventoAlarme(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoEventoGasto : ObjetoValor<IdentidadeTipoEventoGasto, Guid>
    {
        public IdentidadeTipoEventoGasto(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoEventoManutencao : ObjetoValor<IdentidadeTipoEventoManutencao, Guid>
    {
        public IdentidadeTipoEventoManutencao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoEventoOcupacao : ObjetoValor<IdentidadeTipoEventoOcupacao, Guid>
    {
        public IdentidadeTipoEventoOcupacao(Guid valor) : base(valor) { }
    }

    public sealed class IdentidadeTipoEventoSensor : ObjetoValor<IdentidadeTipoEventoSensor, Guid>
    {
        public IdentidadeTipoEventoSensor(Guid valor) : base(valor) { }
    }
}
