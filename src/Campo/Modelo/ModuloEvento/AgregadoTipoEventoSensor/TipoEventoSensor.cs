/*
 * Models a sensor event type as an entity with an identity and a required name, which can later be
 * renamed. The constructor routes the name through AlterarNome, so the null check also applies at
 * creation.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoSensor
{
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
    using Solribex.Domain.Model;
    using Solribex.Dominio.Modelo;
    using Solribex.Validation;

    public class TipoEventoSensor : EntityBase<IdentidadeTipoEventoSensor>
    {
        public TipoEventoSensor(IdentidadeTipoEventoSensor identidade, NomeEntidade nome) : base(identidade)
        {
            this.AlterarNome(nome);
        }

        public IdentidadeTipoEventoSensor Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        
        /// <summary>
        /// The two return values let a caller tell a repeated name apart from a real change.
        /// </summary>
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (this.Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Nome = novoNome;
            return Resultado.NenhumEvento;
        }
    }
}
