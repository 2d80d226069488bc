/*
 * Models a mission recipe holding a controller number, a dosage and a total product quantity. The
 * public constructor sets only the identity and leaves the three values at their defaults until
 * the setters are called. The protected constructor fills all three through those same setters.
 * None of the setters validates its argument, and each returns a no-change result when the new
 * value equals the current one.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoReceitaMissao
{
    using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoProduto;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao;
    using Solribex.Domain.Model;
    using Solribex.Dominio.Modelo;

    public class ReceitaMissao : EntityBase<IdentidadeReceitaMissao>
    {
        public ReceitaMissao(IdentidadeReceitaMissao identidade) : base(identidade)
        {
        }

        protected ReceitaMissao(
            IdentidadeReceitaMissao identidade,
            NumeroControladorConfiguracao numeroControlador,
            Dosagem dosagem,
            QuantidadeProduto totalProduto) : base(identidade)
        {
            // The order here does not matter, because the three setters touch independent
            // properties and none reads another.
            this.AlterarNumeroControlador(numeroControlador);
            this.AlterarDosagem(dosagem);
            this.AlterarTotalProduto(totalProduto);
        }

        public IdentidadeReceitaMissao Identidade => base.Identity;
        public NumeroControladorConfiguracao NumeroControlador { get; private set; }
        public Dosagem Dosagem { get; private set; }
        public QuantidadeProduto TotalProduto { get; private set; }

        public DomainEventCollection AlterarNumeroControlador(NumeroControladorConfiguracao novoNumeroControlador)
        {
            if (this.NumeroControlador == novoNumeroControlador)
                return Resultado.NenhumaAlteracaoRealizada;

            this.NumeroControlador = novoNumeroControlador;
            return Resultado.NenhumEvento;
        }
        
        public DomainEventCollection AlterarDosagem(Dosagem novoDosagem)
        {
            if (this.Dosagem == novoDosagem)
                return Resultado.NenhumaAlteracaoRealizada;

            this.Dosagem = novoDosagem;
            return Resultado.NenhumEvento;
        }
        
        /// <summary>
        /// Nothing in this class ties TotalProduto to Dosagem, so any consistency between them is
        /// up to the caller.
        /// </summary>
        public DomainEventCollection AlterarTotalProduto(QuantidadeProduto novoTotalProduto)
        {
            if (this.TotalProduto == novoTotalProduto)
                return Resultado.NenhumaAlteracaoRealizada;

            this.TotalProduto = novoTotalProduto;
            return Resultado.NenhumEvento;
        }
    }
}
