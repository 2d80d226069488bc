/*
 * xUnit tests for three company-module aggregates: Empresa, FrenteTrabalho and Turno. Each test
 * builds an aggregate with fresh Guid identities and passes every setter call through the
 * AlteraSoNaPrimeira helper from Apoio. It then reads the properties back to confirm the new
 * values were kept. The Turno test also checks the Resultado values that AlterarHorario returns
 * with Assert.Same, so those results must be shared instances, not equal copies.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoEmpresa;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoFrenteTrabalho;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEmpresa.AgregadoTurno;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.TimeDate;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class EmpresaTestes
    {
        [Fact]
        public void EmpresaERegistradaERenomeada()
        {
            var empresa = new Empresa(new IdentidadeEmpresa(Guid.NewGuid()), new NomeEntidade("Usina"));

            AlteraSoNaPrimeira(() => empresa.AlterarNome(new NomeEntidade("Usina Boa Vista")));

            Assert.Equal("Usina Boa Vista", empresa.Nome.Valor);
            // A null name must be rejected with ArgumentNullException instead of being stored.
            Assert.Throws<ArgumentNullException>(() => empresa.AlterarNome(null));
        }

        [Fact]
        public void FrenteTrabalhoAlteraNomeEPermissoesDePlanejamento()
        {
            var frente = new FrenteTrabalho(
                new IdentidadeFrenteTrabalho(Guid.NewGuid()),
                new NomeEntidade("Frente 1"),
                PermissaoPlanejamento.NaoPermitido,
                PermissaoVisualizacaoPlanejamento.Nenhum);

            // The name and the two permission enums start at different values (NaoPermitido,
            // Nenhum), so each of these three calls is a real change.
            AlteraSoNaPrimeira(() => frente.AlterarNome(new NomeEntidade("Frente Norte")));
            AlteraSoNaPrimeira(() => frente.AlterarPermissaoPlanejamento(PermissaoPlanejamento.Permitido));
            AlteraSoNaPrimeira(() => frente.AlterarPermissaoVisualizacaoPlanejamento(PermissaoVisualizacaoPlanejamento.TodasFrentesTrabalho));

            Assert.Equal("Frente Norte", frente.Nome.Valor);
            Assert.Equal(PermissaoPlanejamento.Permitido, frente.PermissaoPlanejamento);
            Assert.Equal(PermissaoVisualizacaoPlanejamento.TodasFrentesTrabalho, frente.PermissaoVisualizacaoPlanejamento);
        }

        [Fact]
        public void TurnoAlteraEmpresaEHorarioQueSoFicaIgualComInicioEFimIguais()
        {
            // Local helper that builds a TimeOfDay from whole hours; for example, Hora(6) is
            // 06:00.
            TimeOfDay Hora(int hora) => new TimeOfDay(TimeSpan.FromHours(hora));
            var turno = new Turno(new IdentidadeTurno(Guid.NewGuid()), new NomeEntidade("Manhã"), new IdentidadeEmpresa(Guid.NewGuid()), Hora(6), Hora(14));
            var empresa = Guid.NewGuid();

            AlteraSoNaPrimeira(() => turno.AlterarEmpresa(new IdentidadeEmpresa(empresa)));
            Assert.Equal(empresa, turno.Empresa.Valor);

            // Start and end are compared as a pair. Resubmitting 6 to 14 is reported as no change.
            // Moving only the end to 15, and then only the start to 7, each counts as a change.
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, turno.AlterarHorario(Hora(6), Hora(14)));
            Assert.Same(Resultado.NenhumEvento, turno.AlterarHorario(Hora(6), Hora(15)));
            Assert.Equal(Hora(15), turno.Fim);
            Assert.Same(Resultado.NenhumEvento, turno.AlterarHorario(Hora(7), Hora(15)));
            Assert.Equal(Hora(7), turno.Inicio);
        }
    }
}
