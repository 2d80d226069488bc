/*
 * An aggregate that holds only its identity: the constructor passes it to EntityBase, and
 * Identidade returns the same value as Identity.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPlanejamento;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPlanejamento.AgregadoFrenteTrabalhoOrdemServico
{
    public class FrenteTrabalhoOrdemServico : EntityBase<IdentidadeFrenteTrabalhoOrdemServico>
    {
        public FrenteTrabalhoOrdemServico(IdentidadeFrenteTrabalhoOrdemServico identidade) : base(identidade)
        {
        }

        public IdentidadeFrenteTrabalhoOrdemServico Identidade => Identity;
    }
}
