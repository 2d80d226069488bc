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
            // Assert.Same needs the very instance, so the two fields of Resultado must stay
            // distinct objects.
            Assert.Same(Resultado.NenhumEvento, alterar());
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, alterar());
        }

        /// <summary>Define uma data e a mesma data no horário local: as datas são comparadas em UTC, então a segunda não altera nada.</summary>
        public static DateTime AlteraDataSoNaPrimeira(Func<DateTime?, DomainEventCollection> alterar)
        {
            var instante = new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc);
            Assert.Same(Resultado.NenhumEvento, alterar(instante));
            // Same instant with a different Kind; it counts as no change only if the aggregate
            // compares in UTC.
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, alterar(instante.ToLocalTime()));
            return instante;
        }
    }
}
