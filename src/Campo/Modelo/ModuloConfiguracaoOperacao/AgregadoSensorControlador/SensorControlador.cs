/*
 * Holds a controller sensor entity: a fixed identity plus a name and a sensor number. The name and
 * number are set in the constructor and later changed only through the two Alterar methods. Each
 * method checks its argument with Requires.NotNull, compares it with ==, and reports through a
 * Resultado value whether the state changed; no domain event is produced.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorControlador
{
    public class SensorControlador : EntityBase<IdentidadeSensorControlador>
    {
        public SensorControlador(IdentidadeSensorControlador identidade, NomeEntidade nome, NumeroSensor numeroSensor) : base(identidade)
        {
            // Routing construction through AlterarNome and AlterarNumeroSensor keeps the null
            // checks in one place. With both properties unset at this point, each call takes the
            // assigning branch.
            AlterarNome(nome);
            AlterarNumeroSensor(numeroSensor);
        }

        public IdentidadeSensorControlador Identidade => Identity;
        public NomeEntidade Nome { get; private set; }
        public Solribex.Capacidade.Dominio.Estrutura.Modelo.NumeroSensor NumeroSensor { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Solribex.Validation.Requires.NotNull(novoNome, nameof(novoNome));

            // When == finds the names equal, nothing is written and NenhumaAlteracaoRealizada
            // comes back. Otherwise the new name is stored and NenhumEvento is returned.
            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Nome = novoNome;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarNumeroSensor(Solribex.Capacidade.Dominio.Estrutura.Modelo.NumeroSensor novoNumeroSensor)
        {
            Solribex.Validation.Requires.NotNull(novoNumeroSensor, nameof(novoNumeroSensor));

            // Follows the same rule as AlterarNome: the number is replaced only when == says it
            // differs.
            if (NumeroSensor == novoNumeroSensor) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                NumeroSensor = novoNumeroSensor;
                return Resultado.NenhumEvento;
            }
        }
    }
}
