/*
 * Tests for product types and recipe items. TipoProduto is renamed and must refuse a null name.
 * ItemReceita is checked as a value type whose equality and hash code depend on both the product
 * identity and the percentage.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoReceita;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoTipoProduto;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloProduto;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class ProdutoTestes
    {
        [Fact]
        public void TipoProdutoERenomeado()
        {
            // The category identity is set at construction, and this test never changes it.
            var tipo = new TipoProduto(new IdentidadeTipoProduto(Guid.NewGuid()), new IdentidadeCategoriaProduto(Guid.NewGuid()), new NomeEntidade("Herbicida"));

            AlteraSoNaPrimeira(() => tipo.AlterarNome(new NomeEntidade("Herbicida seletivo")));

            Assert.Equal("Herbicida seletivo", tipo.Nome.Valor);
            Assert.Throws<ArgumentNullException>(() => tipo.AlterarNome(null));
        }

        [Fact]
        public void ItensDeReceitaSaoIguaisComMesmoProdutoEConcentracao()
        {
            var produto = Guid.NewGuid();
            var item = new ItemReceita(new IdentidadeProduto(produto), new Porcentagem(12.5m));

            // The same product and 12.5 % give equal items with equal hash codes. Changing either
            // the percentage to 10 or the product Guid breaks equality.
            Assert.True(item == new ItemReceita(new IdentidadeProduto(produto), new Porcentagem(12.5m)));
            Assert.Equal(item.GetHashCode(), new ItemReceita(new IdentidadeProduto(produto), new Porcentagem(12.5m)).GetHashCode());
            Assert.True(item != new ItemReceita(new IdentidadeProduto(produto), new Porcentagem(10m)));
            Assert.True(item != new ItemReceita(new IdentidadeProduto(Guid.NewGuid()), new Porcentagem(12.5m)));
        }
    }
}
