/*
 * Tests of the operation-configuration aggregates: renaming, moving and resizing sections, and
 * renumbering the controller and sensors. Each change goes through AlteraSoNaPrimeira: the first
 * call returns Resultado.NenhumEvento and an equal repeat returns
 * Resultado.NenhumaAlteracaoRealizada. The local helper also shows that a section's two offsets
 * are compared as a pair. Null numbers must throw ArgumentNullException, both when changed and
 * when two of the sensor kinds are built.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoControlador;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoControlador;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorConfiguracaoOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorControlador;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorProdutoAplicacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSensorSecaoProdutoAplicacao;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.Dimensions.Length;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class ConfiguracaoOperacaoTestes
    {
        /// <summary>
        /// One starting name is shared by every aggregate here. Sharing it does no harm, since
        /// NomeEntidade keeps its text in a readonly field and has no setter.
        /// </summary>
        private static readonly NomeEntidade Nome = new NomeEntidade("Configuração");

        [Fact]
        public void ConfiguracaoOperacaoEProdutoAplicacaoSaoRenomeados()
        {
            var configuracao = new ConfiguracaoOperacao(new IdentidadeConfiguracaoOperacao(Guid.NewGuid()), new IdentidadeOperacao(Guid.NewGuid()), Nome);
            // The product refers to the configuration by its identity.
            var produto = new ProdutoAplicacao(new IdentidadeProdutoAplicacao(Guid.NewGuid()), configuracao.Identidade, Nome);

            AlteraSoNaPrimeira(() => configuracao.AlterarNome(new NomeEntidade("Pulverizador 24 m")));
            AlteraSoNaPrimeira(() => produto.AlterarNome(new NomeEntidade("Herbicida")));

            Assert.Equal("Pulverizador 24 m", configuracao.Nome.Valor);
            Assert.Equal("Herbicida", produto.Nome.Valor);
        }

        [Fact]
        public void SecoesAlteramDeslocamentosJuntosELargura()
        {
            // Both sections start with offsets 0 and 0 and a width of one metre, so every later
            // value is a real change.
            var secaoProduto = new SecaoProdutoAplicacao(new IdentidadeSecaoProdutoAplicacao(Guid.NewGuid()), new IdentidadeProdutoAplicacao(Guid.NewGuid()), Nome, 0, 0, new Metre(1));
            var secaoControlador = new SecaoControlador(new IdentidadeSecaoControlador(Guid.NewGuid()), new IdentidadeControlador(Guid.NewGuid()), Nome, 0, 0, new Metre(1));

            // The method groups take X and then Y. The helper leaves them at 1.5 and -3, the
            // values read back below.
            AlteraDeslocamentosJuntos(secaoProduto.AlterarDeslocamentoSecao);
            AlteraDeslocamentosJuntos(secaoControlador.AlterarDeslocamentoSecao);
            AlteraSoNaPrimeira(() => secaoProduto.AlterarLargura(new Metre(2.5)));
            AlteraSoNaPrimeira(() => secaoControlador.AlterarLargura(new Metre(2.5)));
            // Only the controller section is renamed; the product section keeps the shared name.
            AlteraSoNaPrimeira(() => secaoControlador.AlterarNome(new NomeEntidade("Seção 1")));

            // Checks X, Y and width together: 1.5 and -3 come from the helper's last call, and 2.5
            // metres from AlterarLargura.
            Assert.Equal((1.5f, -3f, new Metre(2.5)), (secaoProduto.DeslocamentoX, secaoProduto.DeslocamentoY, secaoProduto.Largura));
            Assert.Equal((1.5f, -3f, new Metre(2.5)), (secaoControlador.DeslocamentoX, secaoControlador.DeslocamentoY, secaoControlador.Largura));
        }

        [Fact]
        public void ControladorESensoresAlteramOSeuNumero()
        {
            // Every number starts at 1, so setting 2 below is a change.
            var controlador = new Controlador(new IdentidadeControlador(Guid.NewGuid()), new IdentidadeSecaoProdutoAplicacao(Guid.NewGuid()), Nome, new NumeroControladorConfiguracao(1));
            var sensorConfiguracao = new SensorConfiguracaoOperacao(new IdentidadeSensorConfiguracaoOperacao(Guid.NewGuid()), Nome, new NumeroSensor(1));
            var sensorControlador = new SensorControlador(new IdentidadeSensorControlador(Guid.NewGuid()), Nome, new NumeroSensor(1));
            var sensorProduto = new SensorProdutoAplicacao(new IdentidadeSensorProdutoAplicacao(Guid.NewGuid()), Nome, new NumeroSensor(1));
            var sensorSecao = new SensorSecaoProdutoAplicacao(new IdentidadeSensorSecaoProdutoAplicacao(Guid.NewGuid()), Nome, new NumeroSensor(1));

            AlteraSoNaPrimeira(() => controlador.AlterarNumeroControlador(new NumeroControladorConfiguracao(2)));
            AlteraSoNaPrimeira(() => sensorConfiguracao.AlterarNumeroSensor(new NumeroSensor(2)));
            AlteraSoNaPrimeira(() => sensorControlador.AlterarNumeroSensor(new NumeroSensor(2)));
            AlteraSoNaPrimeira(() => sensorProduto.AlterarNumeroSensor(new NumeroSensor(2)));
            AlteraSoNaPrimeira(() => sensorSecao.AlterarNumeroSensor(new NumeroSensor(2)));

            Assert.Equal(
                new[] { 2, 2, 2, 2, 2 },
                new[] { controlador.NumeroControlador.Valor, sensorConfiguracao.NumeroSensor.Valor, sensorControlador.NumeroSensor.Valor, sensorProduto.NumeroSensor.Valor, sensorSecao.NumeroSensor.Valor });
            // Null is rejected for the controller number when it is changed, and for the sensor
            // number when two of the sensor kinds are built.
            Assert.Throws<ArgumentNullException>(() => controlador.AlterarNumeroControlador(null));
            Assert.Throws<ArgumentNullException>(() => new SensorConfiguracaoOperacao(new IdentidadeSensorConfiguracaoOperacao(Guid.NewGuid()), Nome, null));
            Assert.Throws<ArgumentNullException>(() => new SensorControlador(new IdentidadeSensorControlador(Guid.NewGuid()), Nome, null));
        }

        /// <summary>Os deslocamentos só ficam iguais quando X e Y são iguais: mudar apenas Y altera.</summary>
        private static void AlteraDeslocamentosJuntos(Func<float, float, DomainEventCollection> alterar)
        {
            // With X 1.5 and Y 2, the first call changes the section and the repeat does not.
            AlteraSoNaPrimeira(() => alterar(1.5f, 2f));
            // X stays the same and Y becomes -3, and this must count as a change, so a different Y
            // alone is enough.
            Assert.Same(Resultado.NenhumEvento, alterar(1.5f, -3f));
        }
    }
}
