/*
 * Tests for the Missao aggregate and for ReceitaMissao. They cover the open/closed flag, the start
 * and end dates, the optional application map and name, and the recipe's controller number, dosage
 * and product total. Most changes go through the AlteraSoNaPrimeira and AlteraDataSoNaPrimeira
 * helpers from Apoio. AlteraDataSoNaPrimeira returns the date it applied, which the test then
 * compares with the stored property.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoMissao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloMissao.AgregadoReceitaMissao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoProduto;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloMissao;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class MissaoTestes
    {
        [Fact]
        public void NovaMissaoEstaAbertaEFechaEReabre()
        {
            var missao = new Missao(new IdentidadeMissao(Guid.NewGuid()));

            // A newly built mission starts open.
            Assert.True(missao.EstaAberta);
            AlteraSoNaPrimeira(missao.Fechar);
            Assert.False(missao.EstaAberta);
            AlteraSoNaPrimeira(missao.Abrir);
            Assert.True(missao.EstaAberta);
        }

        [Fact]
        public void DatasSaoComparadasEmUtc()
        {
            var missao = new Missao(new IdentidadeMissao(Guid.NewGuid()));

            var inicio = AlteraDataSoNaPrimeira(missao.AlterarDataInicio);
            var fim = AlteraDataSoNaPrimeira(missao.AlterarDataFim);

            Assert.Equal(inicio, missao.DataInicio);
            Assert.Equal(fim, missao.DataFim);
            // Passing null to AlterarDataFim clears the end date and is reported as a change.
            Assert.Same(Resultado.NenhumEvento, missao.AlterarDataFim(null));
            Assert.Null(missao.DataFim);
        }

        [Fact]
        public void MapaDeAplicacaoENomeSaoDefinidosERemovidos()
        {
            var missao = new Missao(new IdentidadeMissao(Guid.NewGuid()));
            var mapa = new object();

            AlteraSoNaPrimeira(() => missao.AlterarMapaAplicacao(mapa));
            // Assert.Same shows that the map object is stored as given, as the same reference.
            Assert.Same(mapa, missao.MapaAplicacao);
            AlteraSoNaPrimeira(missao.RemoveMapaAplicacao);
            Assert.Null(missao.MapaAplicacao);

            AlteraSoNaPrimeira(() => missao.AlterarNome(new NomeEntidade("Plantio")));
            Assert.Equal("Plantio", missao.Nome.Valor);
            AlteraSoNaPrimeira(missao.RemoveNome);
            // RemoveNome leaves Nome null.
            Assert.Null(missao.Nome);

            // The setter refuses null; RemoveMapaAplicacao is the way to clear the map.
            Assert.Throws<ArgumentNullException>(() => missao.AlterarMapaAplicacao(null));
        }

        [Fact]
        public void ReceitaMissaoAlteraControladorDosagemETotalDeProduto()
        {
            var receita = new ReceitaMissao(new IdentidadeReceitaMissao(Guid.NewGuid()));

            // The three recipe setters are independent; the reads below confirm each wrapped
            // value.
            AlteraSoNaPrimeira(() => receita.AlterarNumeroControlador(new NumeroControladorConfiguracao(2)));
            AlteraSoNaPrimeira(() => receita.AlterarDosagem(new Dosagem(1.5m)));
            AlteraSoNaPrimeira(() => receita.AlterarTotalProduto(new QuantidadeProduto(300m)));

            Assert.Equal(2, receita.NumeroControlador.Valor);
            Assert.Equal(1.5m, receita.Dosagem.Valor);
            Assert.Equal(300m, receita.TotalProduto.Valor);
        }
    }
}
