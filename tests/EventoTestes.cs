/*
 * Tests for the event module: five event-type aggregates and the five event aggregates that refer
 * to them. The first test renames every type and reclassifies TipoEventoOcupacao. The second test
 * runs each event through one shared helper that changes the name, unit of measure and default
 * value. The helper receives the setters as method groups returning DomainEventCollection, plus a
 * getter that snapshots the current values, so all five event classes must expose these same
 * signatures.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoAlarme;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoGasto;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoManutencao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoOcupacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoEventoSensor;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoAlarme;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoGasto;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoManutencao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoOcupacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoSensor;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class EventoTestes
    {
        /// <summary>
        /// Shared starting name and unit. The helper's new values ("Consumo de diesel", "L") differ
        /// from these, so each of its changes is a real one.
        /// </summary>
        private static readonly NomeEntidade Nome = new NomeEntidade("Evento");
        private static readonly UnidadeMedida Unidade = new UnidadeMedida("h");

        [Fact]
        public void TiposDeEventoSaoRenomeadosEOcupacaoEReclassificada()
        {
            var alarme = new TipoEventoAlarme(new IdentidadeTipoEventoAlarme(Guid.NewGuid()), Nome);
            var gasto = new TipoEventoGasto(new IdentidadeTipoEventoGasto(Guid.NewGuid()), Nome);
            var manutencao = new TipoEventoManutencao(new IdentidadeTipoEventoManutencao(Guid.NewGuid()), Nome);
            var sensor = new TipoEventoSensor(new IdentidadeTipoEventoSensor(Guid.NewGuid()), Nome);
            // Only the occupancy type carries a classification. It starts as Produtiva, so the
            // later switch to Improdutiva is a change.
            var ocupacao = new TipoEventoOcupacao(new IdentidadeTipoEventoOcupacao(Guid.NewGuid()), Nome, ClassificacaoTipoEventoOcupacao.Produtiva);

            AlteraSoNaPrimeira(() => alarme.AlterarNome(new NomeEntidade("Alarme")));
            AlteraSoNaPrimeira(() => gasto.AlterarNome(new NomeEntidade("Gasto")));
            AlteraSoNaPrimeira(() => manutencao.AlterarNome(new NomeEntidade("Manutenção")));
            AlteraSoNaPrimeira(() => sensor.AlterarNome(new NomeEntidade("Sensor")));
            AlteraSoNaPrimeira(() => ocupacao.AlterarNome(new NomeEntidade("Ocupação")));
            AlteraSoNaPrimeira(() => ocupacao.AlterarClassificacao(ClassificacaoTipoEventoOcupacao.Improdutiva));

            // The names are compared as one ordered array, so a single assertion covers all five
            // types.
            Assert.Equal(
                new[] { "Alarme", "Gasto", "Manutenção", "Sensor", "Ocupação" },
                new[] { alarme.Nome.Valor, gasto.Nome.Valor, manutencao.Nome.Valor, sensor.Nome.Valor, ocupacao.Nome.Valor });
            Assert.Equal(ClassificacaoTipoEventoOcupacao.Improdutiva, ocupacao.Classificacao);
            // A null name must throw ArgumentNullException rather than clear the name.
            Assert.Throws<ArgumentNullException>(() => ocupacao.AlterarNome(null));
        }

        [Fact]
        public void EventosAlteramNomeUnidadeDeMedidaEValorPadrao()
        {
            var alarme = new EventoAlarme(new IdentidadeEventoAlarme(Guid.NewGuid()), new IdentidadeTipoEventoAlarme(Guid.NewGuid()), Nome, Unidade);
            var gasto = new EventoGasto(new IdentidadeEventoGasto(Guid.NewGuid()), new IdentidadeTipoEventoGasto(Guid.NewGuid()), Nome, Unidade);
            var manutencao = new EventoManutencao(new IdentidadeEventoManutencao(Guid.NewGuid()), new IdentidadeTipoEventoManutencao(Guid.NewGuid()), Nome, Unidade);
            var ocupacao = new EventoOcupacao(new IdentidadeEventoOcupacao(Guid.NewGuid()), new IdentidadeTipoEventoOcupacao(Guid.NewGuid()), Nome, Unidade);
            var sensor = new EventoSensor(new IdentidadeEventoSensor(Guid.NewGuid()), new IdentidadeTipoEventoSensor(Guid.NewGuid()), Nome, Unidade);

            // The method groups are bound to this instance, so the helper changes the real
            // aggregate. The lambda re-reads the properties only after all three changes.
            AlteraNomeUnidadeEValor(alarme.AlterarNome, alarme.AlterarUnidadeMedida, alarme.AlterarValorPadrao, () => (alarme.Nome, alarme.UnidadeMedida, alarme.ValorPadrao));
            AlteraNomeUnidadeEValor(gasto.AlterarNome, gasto.AlterarUnidadeMedida, gasto.AlterarValorPadrao, () => (gasto.Nome, gasto.UnidadeMedida, gasto.ValorPadrao));
            AlteraNomeUnidadeEValor(manutencao.AlterarNome, manutencao.AlterarUnidadeMedida, manutencao.AlterarValorPadrao, () => (manutencao.Nome, manutencao.UnidadeMedida, manutencao.ValorPadrao));
            AlteraNomeUnidadeEValor(ocupacao.AlterarNome, ocupacao.AlterarUnidadeMedida, ocupacao.AlterarValorPadrao, () => (ocupacao.Nome, ocupacao.UnidadeMedida, ocupacao.ValorPadrao));
            AlteraNomeUnidadeEValor(sensor.AlterarNome, sensor.AlterarUnidadeMedida, sensor.AlterarValorPadrao, () => (sensor.Nome, sensor.UnidadeMedida, sensor.ValorPadrao));
        }

        /// <summary>
        /// Shared routine for the five event classes. It runs the three setters through
        /// AlteraSoNaPrimeira in a fixed order, then compares the snapshot returned by atuais with
        /// the expected triple.
        /// </summary>
        private static void AlteraNomeUnidadeEValor(
            Func<NomeEntidade, DomainEventCollection> alterarNome,
            Func<UnidadeMedida, DomainEventCollection> alterarUnidade,
            Func<ValorPadrao, DomainEventCollection> alterarValor,
            Func<(NomeEntidade, UnidadeMedida, ValorPadrao)> atuais)
        {
            AlteraSoNaPrimeira(() => alterarNome(new NomeEntidade("Consumo de diesel")));
            AlteraSoNaPrimeira(() => alterarUnidade(new UnidadeMedida("L")));
            AlteraSoNaPrimeira(() => alterarValor(new ValorPadrao(2.5m)));

            // ValueTuple equality uses each element's default equality comparer. The expected
            // values here are new instances, distinct from the ones passed to the setters, so this
            // only passes if NomeEntidade, UnidadeMedida and ValorPadrao compare by value.
            Assert.Equal((new NomeEntidade("Consumo de diesel"), new UnidadeMedida("L"), new ValorPadrao(2.5m)), atuais());
        }
    }
}
