/*
 * An aggregate that holds only its identity: the constructor passes it to EntityBase, and
 * Identidade returns the same value as the inherited Identity property.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoMicroPlanejamento
{
    public class FrenteTrabalhoMicroPlanejamento : EntityBase<IdentidadeFrenteTrabalhoMicroPlanejamento>
    {
        public FrenteTrabalhoMicroPlanejamento(IdentidadeFrenteTrabalhoMicroPlanejamento identidade) : base(identidade)
        {
        }

        public IdentidadeFrenteTrabalhoMicroPlanejamento Identidade => Identity;
    }
}
