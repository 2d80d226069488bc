using Solribex.Domain.Model;

namespace Solribex.Capacidade.Dominio.Campo.Modelo
{
    /// <summary>O que um agregado devolve ao ser alterado.</summary>
    public static class Resultado
    {
        /// <summary>Nada mudou: o valor pedido já era o atual.</summary>
        public static readonly DomainEventCollection NenhumaAlteracaoRealizada = new DomainEventCollection();

        /// <summary>O agregado mudou sem gerar eventos.</summary>
        public static readonly DomainEventCollection NenhumEvento = new DomainEventCollection();
    }
}
