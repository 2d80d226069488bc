/*
 * Holds an entity made only of its identity, which is passed to EntityBase and exposed again as
 * Identidade, with no state that can change.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoFrotaAtividade
{
    public class FrotaAtividade : EntityBase<IdentidadeFrotaAtividade>
    {
        public FrotaAtividade(IdentidadeFrotaAtividade identidade) : base(identidade)
        {

        }
        public IdentidadeFrotaAtividade Identidade => Identity;

        
    }
}
