using System;
using Solribex.Domain.Model;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    internal static class Apoio
    {
        /// <summary>Chama <paramref name="alterar"/> duas vezes, cada vez com um valor novo mas igual:
        /// a primeira chamada altera o agregado, a segunda não altera nada.</summary>
        public static void AlteraSoNaPrimeira(Func<DomainEventCollection> alterar)
        {
            Assert.Same(Resultado.NenhumEvento, alterar());
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, alterar());
        }
    }
}
