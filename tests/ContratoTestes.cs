/*
 * Tests of the contract aggregates and the operational recipe: opening and closing, start and end
 * dates, names, the application map, and the recipe's controller number, dosage and product total.
 * Each change goes through the Apoio helpers: a first call reports Resultado.NenhumEvento and an
 * equal repeat reports Resultado.NenhumaAlteracaoRealizada. Dates are repeated in local time and
 * must still count as unchanged.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoEstrategico;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoOperacional;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoContratoTatico;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloContrato.AgregadoReceitaContratoOperacional;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoProduto;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloContrato;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class ContratoTestes
    {
        [Fact]
        public void EstrategicoETaticoComecamFechadosEOperacionalAberto()
        {
            var estrategico = new ContratoEstrategico(new IdentidadeContratoEstrategico(Guid.NewGuid()));
            var tatico = new ContratoTatico(new IdentidadeContratoTatico(Guid.NewGuid()));
            var operacional = new ContratoOperacional(new IdentidadeContratoOperacional(Guid.NewGuid()));

            // When built from an identity only, the strategic and tactical contracts start closed
            // and the operational contract starts open.
            Assert.False(estrategico.EstaAberto);
            Assert.False(tatico.EstaAberto);
            Assert.True(operacional.EstaAberto);

            // Each call moves a contract away from its starting state, so the first call changes
            // it and the second finds it already there.
            AlteraSoNaPrimeira(estrategico.Abrir);
            AlteraSoNaPrimeira(tatico.Abrir);
            AlteraSoNaPrimeira(operacional.Fechar);
            Assert.True(estrategico.EstaAberto && tatico.EstaAberto && !operacional.EstaAberto);

            // Returning to the starting state is also a change, and repeating it does nothing.
            AlteraSoNaPrimeira(estrategico.Fechar);
            AlteraSoNaPrimeira(tatico.Fechar);
            AlteraSoNaPrimeira(operacional.Abrir);
            Assert.True(!estrategico.EstaAberto && !tatico.EstaAberto && operacional.EstaAberto);
        }

        [Fact]
        public void ContratosAlteramDatasEmUtcERemovemONome()
        {
            var estrategico = new ContratoEstrategico(new IdentidadeContratoEstrategico(Guid.NewGuid()));
            var tatico = new ContratoTatico(new IdentidadeContratoTatico(Guid.NewGuid()));
            var operacional = new ContratoOperacional(new IdentidadeContratoOperacional(Guid.NewGuid()));

            // The helper returns the UTC instant it set, used below to check all six dates.
            var instante = AlteraDataSoNaPrimeira(estrategico.AlterarDataInicio);
            AlteraDataSoNaPrimeira(estrategico.AlterarDataFim);
            AlteraDataSoNaPrimeira(tatico.AlterarDataInicio);
            AlteraDataSoNaPrimeira(tatico.AlterarDataFim);
            AlteraDataSoNaPrimeira(operacional.AlterarDataInicio);
            AlteraDataSoNaPrimeira(operacional.AlterarDataFim);
            // Every date must still equal the UTC instant, because the local-time repeat left it
            // unchanged.
            Assert.All(
                new[] { estrategico.DataInicio, estrategico.DataFim, tatico.DataInicio, tatico.DataFim, operacional.DataInicio, operacional.DataFim },
                data => Assert.Equal(instante, data));

            AlteraSoNaPrimeira(() => estrategico.AlterarNome(new NomeEntidade("Safra 2027")));
            AlteraSoNaPrimeira(() => tatico.AlterarNome(new NomeEntidade("Safra 2027")));
            AlteraSoNaPrimeira(() => operacional.AlterarNome(new NomeEntidade("Safra 2027")));
            Assert.Equal("Safra 2027", estrategico.Nome.Valor);
            // RemoveNome takes no value, so the second call finds the name already gone and must
            // report no change.
            AlteraSoNaPrimeira(estrategico.RemoveNome);
            AlteraSoNaPrimeira(tatico.RemoveNome);
            AlteraSoNaPrimeira(operacional.RemoveNome);
            Assert.True(estrategico.Nome == null && tatico.Nome == null && operacional.Nome == null);
        }

        [Fact]
        public void ContratoOperacionalDefineERemoveOMapaDeAplicacao()
        {
            var operacional = new ContratoOperacional(new IdentidadeContratoOperacional(Guid.NewGuid()));
            // The map is a plain object, so Assert.Same checks that the exact instance passed in
            // is stored.
            var mapa = new object();

            AlteraSoNaPrimeira(() => operacional.AlterarMapaAplicacao(mapa));
            Assert.Same(mapa, operacional.MapaAplicacao);
            AlteraSoNaPrimeira(operacional.RemoveMapaAplicacao);
            Assert.Null(operacional.MapaAplicacao);
        }

        [Fact]
        public void ReceitaContratoOperacionalAlteraControladorDosagemETotalDeProduto()
        {
            // The recipe starts from an identity only, so each value set below is a change on its
            // first call.
            var receita = new ReceitaContratoOperacional(new IdentidadeReceitaContratoOperacional(Guid.NewGuid()));

            AlteraSoNaPrimeira(() => receita.AlterarNumeroControlador(new NumeroControladorConfiguracao(3)));
            AlteraSoNaPrimeira(() => receita.AlterarDosagem(new Dosagem(0.8m)));
            AlteraSoNaPrimeira(() => receita.AlterarTotalProduto(new QuantidadeProduto(120m)));

            Assert.Equal(3, receita.NumeroControlador.Valor);
            Assert.Equal(0.8m, receita.Dosagem.Valor);
            Assert.Equal(120m, receita.TotalProduto.Valor);
        }
    }
}
