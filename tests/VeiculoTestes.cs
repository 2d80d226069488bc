/*
 * Tests for the Frota, Veiculo and Dispositivo aggregates. Their associations to company, fleet,
 * work front and checklist are replaced with fresh Guids and read back. Vehicle settings are set
 * in groups of values: power and width, telemetry intervals, and activity values. For each group,
 * the test follows a first call with a second call that differs in one member, to show that a
 * single differing value already counts as a change.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoDispositivo;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoFrota;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVeiculo.AgregadoVeiculo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloVeiculo;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Power;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class VeiculoTestes
    {
        [Fact]
        public void FrotaERenomeadaEReassociaOChecklist()
        {
            var frota = new Frota(new IdentidadeFrota(Guid.NewGuid()), new NomeEntidade("Tratores"), new IdentidadeChecklistVeiculo(Guid.NewGuid()));
            var checklist = Guid.NewGuid();

            AlteraSoNaPrimeira(() => frota.AlterarNome(new NomeEntidade("Tratores de pneus")));
            AlteraSoNaPrimeira(() => frota.ReassociarChecklist(new IdentidadeChecklistVeiculo(checklist)));

            Assert.Equal(("Tratores de pneus", checklist), (frota.Nome.Valor, frota.ChecklistVeiculo.Valor));
        }

        [Fact]
        public void VeiculoAlteraAssociacoesEGruposQueSoFicamIguaisComTodosOsValoresIguais()
        {
            var veiculo = new Veiculo(new IdentidadeVeiculo(Guid.NewGuid()), new NomeEntidade("Trator 01"), new IdentidadeEmpresa(Guid.NewGuid()), new IdentidadeFrota(Guid.NewGuid()));
            // Tuple deconstruction gives three independent Guids for the new associations.
            var (empresa, frota, frente) = (Guid.NewGuid(), Guid.NewGuid(), Guid.NewGuid());

            AlteraSoNaPrimeira(() => veiculo.ReassociarEmpresa(new IdentidadeEmpresa(empresa)));
            AlteraSoNaPrimeira(() => veiculo.ReassociarFrota(new IdentidadeFrota(frota)));
            AlteraSoNaPrimeira(() => veiculo.AlterarFrenteTrabalho(new IdentidadeFrenteTrabalho(frente)));
            Assert.Equal((empresa, frota, frente), (veiculo.Empresa.Valor, veiculo.Frota.Valor, veiculo.FrenteTrabalho.Valor));

            AlteraSoNaPrimeira(() => veiculo.DefinirCaracteristicas(new Horsepower(180), new Metre(2.4)));
            // The power stays at 180 hp but the width goes from 2.4 to 2.6. One differing member
            // is enough for the call to count as a change.
            Assert.Same(Resultado.NenhumEvento, veiculo.DefinirCaracteristicas(new Horsepower(180), new Metre(2.6)));
            // Potencia and Largura are nullable, read through .Value, and both hold the last pair
            // given.
            Assert.Equal((new Horsepower(180), new Metre(2.6)), (veiculo.Potencia.Value, veiculo.Largura.Value));

            AlteraSoNaPrimeira(() => veiculo.DefinirComportamentoTelemetria(new Second(60), new Second(5)));
            // Only the second interval moves, from 5 to 10 seconds, while the first stays at 60.
            // The call still reports a change.
            Assert.Same(Resultado.NenhumEvento, veiculo.DefinirComportamentoTelemetria(new Second(60), new Second(10)));
            Assert.Equal((new Second(60), new Second(10)), (veiculo.IntervaloEnvioTelemetria.Value, veiculo.IntervaloRegistroTelemetria.Value));

            AlteraSoNaPrimeira(() => veiculo.DefinirComportamentoAtividade(new Second(120), new Second(30), new KilometrePerHour(2)));
            // The two times stay at 120 and 30 seconds, and only the speed goes from 2 to 3 km/h.
            // This too is reported as a change.
            Assert.Same(Resultado.NenhumEvento, veiculo.DefinirComportamentoAtividade(new Second(120), new Second(30), new KilometrePerHour(3)));
            Assert.Equal(
                (new Second(120), new Second(30), new KilometrePerHour(3)),
                (veiculo.TempoEntrarParada.Value, veiculo.TempoSairParada.Value, veiculo.VelocidadeMinimaParaEntrarParada.Value));

            // A null fleet must be refused with ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => veiculo.ReassociarFrota(null));
        }

        [Fact]
        public void DispositivoAlteraNomeEmpresaEFrenteDeTrabalho()
        {
            // The device is built with a name and a company. The test then moves it to a new
            // company and assigns a work front.
            var dispositivo = new Dispositivo(new IdentidadeDispositivo(Guid.NewGuid()), new NomeEntidade("Rastreador"), new IdentidadeEmpresa(Guid.NewGuid()));
            var (empresa, frente) = (Guid.NewGuid(), Guid.NewGuid());

            AlteraSoNaPrimeira(() => dispositivo.AlterarNome(new NomeEntidade("Rastreador 7")));
            AlteraSoNaPrimeira(() => dispositivo.ReassociarEmpresa(new IdentidadeEmpresa(empresa)));
            AlteraSoNaPrimeira(() => dispositivo.AlterarFrenteTrabalho(new IdentidadeFrenteTrabalho(frente)));

            Assert.Equal(("Rastreador 7", empresa, frente), (dispositivo.Nome.Valor, dispositivo.Empresa.Valor, dispositivo.FrenteTrabalho.Valor));
        }
    }
}
