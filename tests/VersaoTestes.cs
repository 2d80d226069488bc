/*
 * Tests that Versao.Atualizar treats an equal version as no change and accepts a greater one. A
 * smaller version must throw InvalidOperationException and leave the stored value unchanged.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVersionamento.AgregadoVersao;
using Xunit;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class VersaoTestes
    {
        [Fact]
        public void AtualizarAceitaSoUmaVersaoMaior()
        {
            var versao = new Versao(new Version(1, 2));

            Assert.Same(Resultado.NenhumaAlteracaoRealizada, versao.Atualizar(new Version(1, 2)));
            Assert.Same(Resultado.NenhumEvento, versao.Atualizar(new Version(1, 3)));
            Assert.Equal(new Version(1, 3), versao.Valor);

            var erro = Assert.Throws<InvalidOperationException>(() => versao.Atualizar(new Version(1, 1)));
            // The message fills the resource format with the rejected version and then the current
            // one, 1.1 and 1.3.
            Assert.Equal(string.Format(Strings.NovaVersaoMenorQueAtual, "1.1", "1.3"), erro.Message);
            Assert.Equal(new Version(1, 3), versao.Valor);
        }
    }
}
