/*
 * Defines the TipoEventoGasto entity, whose only mutable state is its name. Both the constructor
 * and later edits go through AlterarNome, which applies Requires.NotNull. It then returns
 * Resultado.NenhumaAlteracaoRealizada for an equal name, or stores the new name and returns
 * Resultado.NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoGasto
{
    public class TipoEventoGasto : EntityBase<IdentidadeTipoEventoGasto>
    {
        public TipoEventoGasto(
            IdentidadeTipoEventoGasto identidade, 
            NomeEntidade nome ) : base(identidade)
        {
            AlterarNome(nome);
        }

        public IdentidadeTipoEventoGasto Identidade => base.Identity;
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
