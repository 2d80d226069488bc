/*
 * Holds eight optional limits under one identity: minimum and maximum rpm and km/h speed, each for
 * transit and for work, plus a free-text recommendation. The limits change together through
 * DefinirCaracteristicas and the text through DefinirRecomendacaoImplemento. Both methods compare
 * against the current values and return a no-change result when nothing differs.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Speed;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoImplementoOperacao
{
    public class ImplementoOperacao : EntityBase<IdentidadeImplementoOperacao>
    {
        /// <summary>
        /// Leaves every limit and the recommendation null, and the fuller constructor chains here
        /// before filling them.
        /// </summary>
        public ImplementoOperacao(IdentidadeImplementoOperacao identidade) : base(identidade)
        {
        }
        public ImplementoOperacao(IdentidadeImplementoOperacao identidade, float? rpmMinimoTranslado, float? rpmMaximoTranslado,
            KilometrePerHour? velocidadeMinimoTranslado, KilometrePerHour? velocidadeMaximoTranslado,float? rpmMinimoTrabalho,
            float? rpmMaximoTrabalho, KilometrePerHour? velocidadeMinimoTrabalho, KilometrePerHour? velocidadeMaximoTrabalho,
            string recomendacaoImplemento) : this(identidade)
        {
            // Every property is still null at this point, so passing all nulls returns the
            // no-change result, which the constructor discards.
            DefinirCaracteristicas(rpmMinimoTranslado, rpmMaximoTranslado, velocidadeMinimoTranslado, velocidadeMaximoTranslado,
            rpmMinimoTrabalho, rpmMaximoTrabalho, velocidadeMinimoTrabalho,velocidadeMaximoTrabalho);
            DefinirRecomendacaoImplemento(recomendacaoImplemento);
        }

        public IdentidadeImplementoOperacao Identidade => Identity;
        public float? RpmMinimoTranslado { get; private set; }
        public float? RpmMaximoTranslado { get; private set; }
        public KilometrePerHour? VelocidadeMinimaTranslado { get; private set; }
        public KilometrePerHour? VelocidadeMaximaTranslado { get; private set; }
        public float? RpmMinimoTrabalho { get; private set; }
        public float? RpmMaximoTrabalho { get; private set; }
        public KilometrePerHour? VelocidadeMinimaTrabalho { get; private set; }
        public KilometrePerHour? VelocidadeMaximaTrabalho { get; private set; }
        public string RecomendacaoImplemento { get; private set; }

        /// <summary>
        /// Replaces all eight limits as one unit, so callers pass the current values for the limits
        /// they keep. Values are stored as given, null included.
        /// </summary>
        public DomainEventCollection DefinirCaracteristicas(
            float? rpmMinimoTranslado,
            float? rpmMaximoTranslado,
            KilometrePerHour? velocidadeMinimoTranslado,
            KilometrePerHour? velocidadeMaximoTranslado,
            float? rpmMinimoTrabalho,
            float? rpmMaximoTrabalho,
            KilometrePerHour? velocidadeMinimoTrabalho,
            KilometrePerHour? velocidadeMaximoTrabalho)
        {
            // Each pair uses lifted nullable equality, so null matches only null. For example,
            // changing only rpmMaximoTrabalho from 2000 to 2200 fails this test, and all eight are
            // reassigned, the other seven to their same values.
            if(RpmMinimoTranslado == rpmMinimoTranslado && RpmMaximoTranslado == rpmMaximoTranslado && VelocidadeMinimaTranslado == velocidadeMinimoTranslado && VelocidadeMaximaTranslado == velocidadeMaximoTranslado &&
                RpmMinimoTrabalho == rpmMinimoTrabalho && RpmMaximoTrabalho == rpmMaximoTrabalho && VelocidadeMinimaTrabalho == velocidadeMinimoTrabalho && VelocidadeMaximaTrabalho == velocidadeMaximoTrabalho)
            {
                return Resultado.NenhumaAlteracaoRealizada;
            }
            
            RpmMinimoTranslado = rpmMinimoTranslado;
            RpmMaximoTranslado = rpmMaximoTranslado;
            VelocidadeMinimaTranslado = velocidadeMinimoTranslado;
            VelocidadeMaximaTranslado = velocidadeMaximoTranslado;
            RpmMinimoTrabalho = rpmMinimoTrabalho;
            RpmMaximoTrabalho = rpmMaximoTrabalho;
            VelocidadeMinimaTrabalho = velocidadeMinimoTrabalho;
            VelocidadeMaximaTrabalho = velocidadeMaximoTrabalho;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection DefinirRecomendacaoImplemento(string recomendacaoImplemento)
        {
            // String == is ordinal and case-sensitive, so "Usar lastro" to "usar lastro" counts as
            // a change, unlike the PrevencaoDeRisco comparison. Null to null counts as no change.
            if(RecomendacaoImplemento == recomendacaoImplemento)
                return Resultado.NenhumaAlteracaoRealizada;

            RecomendacaoImplemento = recomendacaoImplemento;

            return Resultado.NenhumEvento;
        }
    }
}
