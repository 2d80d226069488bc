/*
 * Models an operational contract entity with an optional name, start and end dates, an open flag
 * and an untyped application map. Unlike a plain default, the one-argument constructor opens the
 * contract. The longer constructor builds on that, applies only arguments that carry a value, and
 * then keeps the contract open or closes it. Every mutator compares with the current state,
 * returns NenhumaAlteracaoRealizada when nothing differs, and otherwise stores the value and
 * returns NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoOperacional
{
    public class ContratoOperacional : EntityBase<IdentidadeContratoOperacional>
    {
        public ContratoOperacional(IdentidadeContratoOperacional identidade) : base(identidade)
        {
            // A contract created from an identity alone therefore starts open. The longer
            // constructor depends on this, because only Fechar changes the flag afterwards.
            Abrir();
        }

        public ContratoOperacional(IdentidadeContratoOperacional identidade, NomeEntidade nome, System.DateTime? dataInicio, System.DateTime? dataFim, bool estaAberto, object mapaAplicacao) : this(identidade)
        {
            // A default name, a date without a value or a null map is skipped, leaving that
            // property null as it starts.
            if( nome != default ) AlterarNome(nome);
            if( dataInicio.HasValue ) AlterarDataInicio(dataInicio.Value);
            if( dataFim.HasValue ) AlterarDataFim(dataFim.Value);
            if( mapaAplicacao != default ) AlterarMapaAplicacao(mapaAplicacao);
            // Runs last so the flag reflects estaAberto. When estaAberto is true, Abrir finds the
            // contract already open and makes no change.
            if( estaAberto ) Abrir(); else Fechar();
        }

        public IdentidadeContratoOperacional Identidade => Identity;
        public NomeEntidade Nome { get; private set; }
        public System.DateTime? DataInicio { get; private set; }
        public System.DateTime? DataFim { get; private set; }
        public bool EstaAberto { get; private set; }
        public object MapaAplicacao { get; private set; }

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
            // Both dates are converted to UTC before comparing, because DateTime == ignores Kind.
            // A Local and a Utc value for the same instant count as unchanged, and the stored Kind
            // stays as it was. Null clears the date.
            if (DataInicio?.ToUniversalTime() == dataInicio?.ToUniversalTime()) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                DataInicio = dataInicio;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarDataFim(System.DateTime? dataFim)
        {
            if (DataFim?.ToUniversalTime() == dataFim?.ToUniversalTime()) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                DataFim = dataFim;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarMapaAplicacao(object mapaAplicacao)
        {
            // MapaAplicacao is typed object, so == is reference equality regardless of the runtime
            // type. Two distinct but equal maps count as a change, and a value type boxed anew on
            // each call, such as passing 5 twice, is stored again every time.
            if (MapaAplicacao == mapaAplicacao) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                MapaAplicacao = mapaAplicacao;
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
        public DomainEventCollection RemoveMapaAplicacao()
        {
            // Clears the map to null. The check is by reference, so only a null map counts as
            // already removed.
            if (MapaAplicacao == default) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                MapaAplicacao = default;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection RemoveNome()
        {
            if (Nome == default) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Nome = default;
                return Resultado.NenhumEvento;
            }
        }
    }
}
