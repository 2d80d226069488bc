/*
 * Defines the TipoEventoManutencao entity, which holds just a name. The constructor reuses
 * AlterarNome, so creation gets the same Requires.NotNull guard as later edits. A name that
 * compares equal with == is not reassigned, and the call returns
 * Resultado.NenhumaAlteracaoRealizada instead of Resultado.NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoManutencao
{
    public class TipoEventoManutencao : EntityBase<IdentidadeTipoEventoManutencao>
    {
        public TipoEventoManutencao(
            IdentidadeTipoEventoManutencao identidade, 
            NomeEntidade nome) : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeTipoEventoManutencao Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;
            return Resultado.NenhumEvento;
        }
    }
}
