/*
 * Defines an entity that carries only its identity: the constructor hands the identity to
 * EntityBase, and Identidade re-exposes the inherited Identity value.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoReceitaOperacao
{
    public class ReceitaOperacao
        : EntityBase<IdentidadeReceitaOperacao>
    {
        public ReceitaOperacao(IdentidadeReceitaOperacao identidade)
            : base(identidade)
        {
        }

        public IdentidadeReceitaOperacao Identidade => Identity;
    }
}
