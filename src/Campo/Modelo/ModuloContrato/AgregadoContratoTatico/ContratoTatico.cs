/*
 * Models a contract entity holding an optional name, optional start and end dates, and an open
 * flag, all empty or false until set. The full constructor copies only the arguments that have a
 * value, then calls Abrir or Fechar according to estaAberto. Each mutator leaves the state alone
 * and returns NenhumaAlteracaoRealizada when the value already matches. Otherwise it writes the
 * value and returns NenhumEvento; no domain event is raised.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoTatico
{
    public class ContratoTatico : EntityBase<IdentidadeContratoTatico>
    {
        public ContratoTatico(IdentidadeContratoTatico identidade) : base(identidade)
        {
        }

        public ContratoTatico(IdentidadeContratoTatico identidade, NomeEntidade nome, System.DateTime? dataInicio, System.DateTime? dataFim, bool estaAberto) : this(identidade)
        {
            // Null names and dates without a value are not passed on, so those properties stay
            // null.
            if( nome != default ) AlterarNome(nome);
            if( dataInicio.HasValue ) AlterarDataInicio(dataInicio.Value);
            if( dataFim.HasValue ) AlterarDataFim(dataFim.Value);
            // Since the base constructor leaves EstaAberto false, a false estaAberto makes Fechar
            // a no-op that returns NenhumaAlteracaoRealizada.
            if( estaAberto ) Abrir(); else Fechar();
        }

        public IdentidadeContratoTatico Identidade => Identity;
        public NomeEntidade Nome { get; private set; }
        public System.DateTime? DataInicio { get; private set; }
        public System.DateTime? DataFim { get; private set; }
        public bool EstaAberto { get; private set; }

        public DomainEventCollection Abrir()
        {
            if (EstaAberto) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                EstaAberto = true;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Nome = novoNome;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarDataInicio(System.DateTime? dataInicio)
        {
            // Converting both sides to UTC makes the comparison about instants. DateTime == alone
            // compares ticks, so a Local and a Utc time for the same moment would otherwise count
            // as different. Null versus null is no change, and null clears a stored date.
            if (DataInicio?.ToUniversalTime() == dataInicio?.ToUniversalTime()) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                DataInicio = dataInicio;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarDataFim(System.DateTime? dataFim)
        {
            // The end date follows the same instant-based comparison as the start date.
            if (DataFim?.ToUniversalTime() == dataFim?.ToUniversalTime()) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                DataFim = dataFim;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection Fechar()
        {
            if (!EstaAberto) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                EstaAberto = false;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection RemoveNome()
        {
            // Resets the name to null. If it is already unset, NenhumaAlteracaoRealizada is
            // returned.
            if (Nome == default) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Nome = default;
                return Resultado.NenhumEvento;
            }
        }
    }
}
