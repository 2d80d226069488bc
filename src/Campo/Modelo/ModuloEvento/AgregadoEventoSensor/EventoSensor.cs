/*
 * Defines the EventoSensor entity, tied to one IdentidadeTipoEventoSensor and holding a name,
 * UnidadeMedida and ValorPadrao. The public constructor assigns the get-only type and calls
 * AlterarNome and AlterarUnidadeMedida. The protected constructor chains to it and then calls
 * AlterarValorPadrao, so ValorPadrao is set at creation only on that path. Each Alterar* method
 * compares with == and either returns Resultado.NenhumaAlteracaoRealizada or stores the value and
 * returns Resultado.NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoSensor
{
    public class EventoSensor : EntityBase<IdentidadeEventoSensor>
    {
        public EventoSensor(
            IdentidadeEventoSensor identidade, 
            IdentidadeTipoEventoSensor tipoEventoSensor, 
            NomeEntidade nome, 
            UnidadeMedida unidadeMedida) : base(identidade)
        {
            // This is the only place the type is assigned, because TipoEventoSensor has no setter.
            TipoEventoSensor = tipoEventoSensor;
            AlterarNome(nome);
            AlterarUnidadeMedida(unidadeMedida);
        }

        protected EventoSensor(
            IdentidadeEventoSensor identidade, 
            IdentidadeTipoEventoSensor tipoEventoSensor, 
            NomeEntidade nome, 
            UnidadeMedida unidadeMedida, 
            ValorPadrao valorPadrao) : this(identidade, tipoEventoSensor, nome, unidadeMedida)
        {
            // This is reached only through derived types, and it runs after the public
            // constructor's assignments.
            AlterarValorPadrao(valorPadrao);
        }

        public IdentidadeEventoSensor Identidade => base.Identity;
        public IdentidadeTipoEventoSensor TipoEventoSensor { get; }
        public NomeEntidade Nome { get; private set; }
        public UnidadeMedida UnidadeMedida { get; private set; }
        public ValorPadrao ValorPadrao { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            // The name alone passes through Requires.NotNull; the unit and default value are
            // stored as given.
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarUnidadeMedida(UnidadeMedida novaUnidadeMedida)
        {
            if (UnidadeMedida == novaUnidadeMedida) return Resultado.NenhumaAlteracaoRealizada;

            UnidadeMedida = novaUnidadeMedida;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarValorPadrao(ValorPadrao novoValorPadrao)
        {
            if (ValorPadrao == novoValorPadrao) return Resultado.NenhumaAlteracaoRealizada;

            ValorPadrao = novoValorPadrao;
            return Resultado.NenhumEvento;
        }
    }
}
