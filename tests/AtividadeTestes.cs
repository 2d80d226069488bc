/*
 * Tests of the activity aggregates, run through the Apoio helpers. A first call with a new value
 * must return Resultado.NenhumEvento, and a repeat with an equal but separately built value must
 * return Resultado.NenhumaAlteracaoRealizada; Assert.Same tells the two apart by reference. A
 * local helper runs two eight-value setters through that check. The risk-prevention tests cover
 * null input, the exceptions for missing or short texts, and equality that ignores letter case.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAplicativo;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoAtividade;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplementoOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoOperacao;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoAtividade;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplemento;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplementoAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloChecklist;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Mathematics.Model.Dimensions.Time;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class AtividadeTestes
    {
        /// <summary>
        /// Has the same shape as DefinirCaracteristicas on ImplementoOperacao and on
        /// TipoImplementoAtividade, so one helper takes either method group. The transfer rpm and
        /// speed limits come first, then the same four values for work.
        /// </summary>
        private delegate DomainEventCollection DefinirCaracteristicas(
            float? rpmMinimoTranslado, float? rpmMaximoTranslado, KilometrePerHour? velocidadeMinimaTranslado, KilometrePerHour? velocidadeMaximaTranslado,
            float? rpmMinimoTrabalho, float? rpmMaximoTrabalho, KilometrePerHour? velocidadeMinimaTrabalho, KilometrePerHour? velocidadeMaximaTrabalho);

        [Fact]
        public void AplicativoTipoAtividadeEAtividadeAlteramNomeEAtividadeOAplicativo()
        {
            var aplicativo = new Aplicativo(new IdentidadeAplicativo(Guid.NewGuid()), new NomeEntidade("Coletor"));
            var tipo = new TipoAtividade(new IdentidadeTipoAtividade(Guid.NewGuid()), new NomeEntidade("Preparo"));
            var atividade = new Atividade(new IdentidadeAtividade(Guid.NewGuid()), tipo.Identidade, new NomeEntidade("Gradagem"), aplicativo.Identidade);
            // Only the Guid is kept. The lambda builds a fresh IdentidadeAplicativo from it on
            // each call, so the repeat reports no change only if identities compare by Guid.
            var outroAplicativo = Guid.NewGuid();

            // Each call builds a new NomeEntidade, so "no change" on the repeat depends on names
            // comparing by text.
            AlteraSoNaPrimeira(() => aplicativo.AlterarNome(new NomeEntidade("Coletor de campo")));
            AlteraSoNaPrimeira(() => tipo.AlterarNome(new NomeEntidade("Preparo de solo")));
            AlteraSoNaPrimeira(() => atividade.AlterarNome(new NomeEntidade("Gradagem pesada")));
            AlteraSoNaPrimeira(() => atividade.AlterarAplicativo(new IdentidadeAplicativo(outroAplicativo)));

            Assert.Equal("Coletor de campo", aplicativo.Nome.Valor);
            Assert.Equal("Preparo de solo", tipo.Nome.Valor);
            Assert.Equal("Gradagem pesada", atividade.Nome.Valor);
            Assert.Equal(outroAplicativo, atividade.Aplicativo.Valor);
            // A null app identity must throw ArgumentNullException rather than count as a change.
            Assert.Throws<ArgumentNullException>(() => atividade.AlterarAplicativo(null));
        }

        [Fact]
        public void OperacaoDefineERemoveAPrevencaoDeRisco()
        {
            var operacao = new Operacao(new IdentidadeOperacao(Guid.NewGuid()), new IdentidadeAtividade(Guid.NewGuid()), new NomeEntidade("Pulverização"));

            AlteraSoNaPrimeira(() => operacao.AlterarNome(new NomeEntidade("Pulverização aérea")));
            AlteraSoNaPrimeira(() => operacao.DefinirRecomendacao(PrevencaoDeRisco.Construir("Deriva do produto", "Parar com vento forte")));
            // The same texts in different letter case count as equal, so nothing changes. The next
            // line shows that the stored description keeps its first casing.
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, operacao.DefinirRecomendacao(new PrevencaoDeRisco("DERIVA DO PRODUTO", "parar com vento forte")));
            Assert.Equal("Deriva do produto", operacao.Recomendacao.DescricaoRisco);

            // The first removal clears the recommendation. The second finds nothing to remove and
            // reports no change.
            AlteraSoNaPrimeira(operacao.RemoverRecomendacao);
            Assert.Null(operacao.Recomendacao);
        }

        [Fact]
        public void PrevencaoDeRiscoExigeOsDoisTextosComCincoCaracteres()
        {
            // When both texts are missing there is no error: Construir returns null, meaning no
            // recommendation.
            Assert.Null(PrevencaoDeRisco.Construir(null, null));

            // When only one text is missing, InvalidOperationException is thrown, with a separate
            // Strings message for each of the two texts.
            var faltando = Assert.Throws<InvalidOperationException>(() => PrevencaoDeRisco.Construir(null, "Usar máscara"));
            Assert.Equal(Strings.DescricaoRiscoFaltando, faltando.Message);
            faltando = Assert.Throws<InvalidOperationException>(() => PrevencaoDeRisco.Construir("Intoxicação", null));
            Assert.Equal(Strings.InstrucoesPrevencaoFaltando, faltando.Message);

            // Texts that are present but too short throw ArgumentException instead. "Gás" and
            // "EPI" have three characters. StartsWith allows for text added after the message,
            // such as a parameter name.
            var curto = Assert.Throws<ArgumentException>(() => PrevencaoDeRisco.Construir("Gás", "Usar máscara"));
            Assert.StartsWith(Strings.PrevencaoDeRiscoDescricaoRiscoCurto, curto.Message);
            curto = Assert.Throws<ArgumentException>(() => PrevencaoDeRisco.Construir("Intoxicação", "EPI"));
            Assert.StartsWith(Strings.PrevencaoDeRiscoInstrucoesPrevencaoCurta, curto.Message);

            // == and != compare both texts and ignore case, so changing only the instructions
            // makes two values differ.
            Assert.True(new PrevencaoDeRisco("Intoxicação", "Usar máscara") == new PrevencaoDeRisco("INTOXICAÇÃO", "usar MÁSCARA"));
            Assert.True(new PrevencaoDeRisco("Intoxicação", "Usar máscara") != new PrevencaoDeRisco("Intoxicação", "Usar luvas"));
        }

        [Fact]
        public void TipoImplementoEImplementoAlteramOsSeusDados()
        {
            var tipo = new TipoImplemento(new IdentidadeTipoImplemento(Guid.NewGuid()), new NomeEntidade("Grade"), new IdentidadeChecklistImplemento(Guid.NewGuid()));
            var implemento = new Implemento(new IdentidadeImplemento(Guid.NewGuid()), tipo.Identidade, new NomeEntidade("Grade 01"), new IdentidadeEmpresa(Guid.NewGuid()));
            var checklist = Guid.NewGuid();
            var empresa = Guid.NewGuid();

            AlteraSoNaPrimeira(() => tipo.AlterarNome(new NomeEntidade("Grade aradora")));
            AlteraSoNaPrimeira(() => tipo.ReassociarChecklist(new IdentidadeChecklistImplemento(checklist)));
            AlteraSoNaPrimeira(() => implemento.AlterarNome(new NomeEntidade("Grade 02")));
            AlteraSoNaPrimeira(() => implemento.ReassociarEmpresa(new IdentidadeEmpresa(empresa)));
            // Metre and Second are record structs, so equal numbers compare equal and the repeat
            // reports no change.
            AlteraSoNaPrimeira(() => implemento.AlterarLargura(new Metre(4.5)));
            AlteraSoNaPrimeira(() => implemento.AlterarTempoManobra(new Second(30)));

            // Tuples compare element by element, so one assert checks both the name and the
            // checklist Guid.
            Assert.Equal(("Grade aradora", checklist), (tipo.Nome.Valor, tipo.ChecklistImplemento.Valor));
            Assert.Equal(("Grade 02", empresa), (implemento.Nome.Valor, implemento.Empresa.Valor));
            Assert.Equal(new Metre(4.5), implemento.Largura);
            Assert.Equal(new Second(30), implemento.TempoManobra);
        }

        [Fact]
        public void ImplementoOperacaoETipoImplementoAtividadeDefinemAsOitoCaracteristicasJuntasEARecomendacao()
        {
            var implementoOperacao = new ImplementoOperacao(new IdentidadeImplementoOperacao(Guid.NewGuid()));
            var tipoImplementoAtividade = new TipoImplementoAtividade(new IdentidadeTipoImplementoAtividade(Guid.NewGuid()));

            // The getter reads back the eight values in the delegate's parameter order, then the
            // recommendation.
            DefineAsOitoJuntasEARecomendacao(
                implementoOperacao.DefinirCaracteristicas,
                implementoOperacao.DefinirRecomendacaoImplemento,
                () => (implementoOperacao.RpmMinimoTranslado, implementoOperacao.RpmMaximoTranslado, implementoOperacao.VelocidadeMinimaTranslado,
                       implementoOperacao.VelocidadeMaximaTranslado, implementoOperacao.RpmMinimoTrabalho, implementoOperacao.RpmMaximoTrabalho,
                       implementoOperacao.VelocidadeMinimaTrabalho, implementoOperacao.VelocidadeMaximaTrabalho, implementoOperacao.RecomendacaoImplemento));
            DefineAsOitoJuntasEARecomendacao(
                tipoImplementoAtividade.DefinirCaracteristicas,
                tipoImplementoAtividade.DefinirRecomencaoTipoImplemento,
                () => (tipoImplementoAtividade.RpmMinimoTranslado, tipoImplementoAtividade.RpmMaximoTranslado, tipoImplementoAtividade.VelocidadeMinimaTranslado,
                       tipoImplementoAtividade.VelocidadeMaximaTranslado, tipoImplementoAtividade.RpmMinimoTrabalho, tipoImplementoAtividade.RpmMaximoTrabalho,
                       tipoImplementoAtividade.VelocidadeMinimaTrabalho, tipoImplementoAtividade.VelocidadeMaximaTrabalho, tipoImplementoAtividade.RecomencaoTipoImplemento));
        }

        /// <summary>As oito características só ficam iguais quando todas são iguais: mudar apenas a última altera.
        /// Depois define a recomendação e confere os nove valores.</summary>
        private static void DefineAsOitoJuntasEARecomendacao(
            DefinirCaracteristicas definir,
            Func<string, DomainEventCollection> definirRecomendacao,
            Func<(float?, float?, KilometrePerHour?, KilometrePerHour?, float?, float?, KilometrePerHour?, KilometrePerHour?, string)> atuais)
        {
            // Transfer: 800 to 1200 rpm and 10 to 20 km/h. Work: 1500 to 2000 rpm and 5 to 8 km/h.
            // The identical repeat must report no change.
            AlteraSoNaPrimeira(() => definir(800, 1200, new KilometrePerHour(10), new KilometrePerHour(20), 1500, 2000, new KilometrePerHour(5), new KilometrePerHour(8)));
            // Only the eighth value changes, from 8 to 9, and this must still count as a change.
            Assert.Same(
                Resultado.NenhumEvento,
                definir(800, 1200, new KilometrePerHour(10), new KilometrePerHour(20), 1500, 2000, new KilometrePerHour(5), new KilometrePerHour(9)));
            AlteraSoNaPrimeira(() => definirRecomendacao("Calibrar antes do uso"));

            // The work top speed is expected to be 9, so the last call replaced the earlier 8.
            Assert.Equal(
                (800f, 1200f, new KilometrePerHour(10), new KilometrePerHour(20), 1500f, 2000f, new KilometrePerHour(5), new KilometrePerHour(9), "Calibrar antes do uso"),
                atuais());
        }
    }
}
