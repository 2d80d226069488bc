/*
 * Stores a controller number, a dosage and a product total for ReceitaContratoOperacional entities
 * under a fixed identity. Each value has its own Alterar method, which compares it with == and
 * either skips the write, returning NenhumaAlteracaoRealizada, or stores the value, returning
 * NenhumEvento. The public constructor leaves all three values unset, so code outside a derived
 * type fills them only through the Alterar methods.
 */
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoProduto;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoReceitaContratoOperacional
{
    public class ReceitaContratoOperacional : EntityBase<IdentidadeReceitaContratoOperacional>
    {

        public ReceitaContratoOperacional(IdentidadeReceitaContratoOperacional identidade) : base(identidade)
        {
        }

        /// <summary>
        /// Only derived types can call this constructor. It applies the three values in order
        /// through the Alterar methods, and neither it nor those methods check for null.
        /// </summary>
        protected ReceitaContratoOperacional(IdentidadeReceitaContratoOperacional identidade, NumeroControladorConfiguracao numeroControlador, Dosagem dosagem, QuantidadeProduto totalProduto)
        : base(identidade)
        {
            AlterarNumeroControlador(numeroControlador);
            AlterarDosagem(dosagem);
            AlterarTotalProduto(totalProduto);
        }

        public IdentidadeReceitaContratoOperacional Identidade => Identity;
        public NumeroControladorConfiguracao NumeroControlador { get; private set; }
        public Dosagem Dosagem { get; private set; }
        public QuantidadeProduto TotalProduto { get; private set; }

        public DomainEventCollection AlterarNumeroControlador(NumeroControladorConfiguracao novoNumeroControlador)
        {
            // Equality is whatever == means for NumeroControladorConfiguracao. Only an unequal
            // number is stored.
            if (NumeroControlador == novoNumeroControlador) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                NumeroControlador = novoNumeroControlador;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarDosagem(Dosagem novoDosagem)
        {
            // The dosage is replaced only when == says it differs, so an equal dosage keeps the
            // stored instance.
            if (Dosagem == novoDosagem) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                Dosagem = novoDosagem;
                return Resultado.NenhumEvento;
            }
        }
        public DomainEventCollection AlterarTotalProduto(QuantidadeProduto novoTotalProduto)
        {
            // The product total follows the same rule: it is stored only when == finds it
            // different.
            if (TotalProduto == novoTotalProduto) return Resultado.NenhumaAlteracaoRealizada;
            else
            {
                TotalProduto = novoTotalProduto;
                return Resultado.NenhumEvento;
            }
        }
    }
}
