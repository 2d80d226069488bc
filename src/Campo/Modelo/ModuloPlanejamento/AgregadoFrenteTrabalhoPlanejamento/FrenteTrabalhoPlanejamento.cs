/*
 * An aggregate that holds only its identity: the constructor passes it to EntityBase, and
 * Identidade returns the same value as Identity.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoPlanejamento
{
    public class FrenteTrabalhoPlanejamento : EntityBase<IdentidadeFrenteTrabalhoPlanejamento>
    {
        public FrenteTrabalhoPlanejamento(IdentidadeFrenteTrabalhoPlanejamento identidade) : base(identidade)
        {
        }

        public IdentidadeFrenteTrabalhoPlanejamento Identidade => Identity;
    }
}
