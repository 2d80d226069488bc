/*
 * Holds optional operating limits: minimum and maximum rpm and speed for two modes named translado
 * and trabalho, plus a recommendation text. The one-argument constructor leaves every value at
 * null. The full constructor chains to it, applies the eight limits in one call to
 * DefinirCaracteristicas, and then sets the text through DefinirRecomencaoTipoImplemento. Both
 * setters compare first and assign only when something differs.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoTipoImplementoAtividade
{
    public class TipoImplementoAtividade
        : EntityBase<IdentidadeTipoImplementoAtividade>
    {
        public TipoImplementoAtividade(IdentidadeTipoImplementoAtividade identidade)
            : base(identidade)
        { }

        /// <summary>
        /// On a fresh instance all properties are null, so passing null for all eight limits makes
        /// DefinirCaracteristicas return early. The end state is the same as if it had assigned
        /// them.
        /// </summary>
        public TipoImplementoAtividade(IdentidadeTipoImplementoAtividade identidade, float? rpmMinimoTranslado, float? rpmMaximoTranslado, KilometrePerHour? velocidadeMinimoTranslado, KilometrePerHour? velocidadeMaximoTranslado, float? rpmMinimoTrabalho, float? rpmMaximoTrabalho, KilometrePerHour? velocidadeMinimoTrabalho, KilometrePerHour? velocidadeMaximoTrabalho, string recomencaoTipoImplemento)
            : this(identidade)
        {
            DefinirCaracteristicas(
                    rpmMinimoTranslado, 
                    rpmMaximoTranslado, 
                    velocidadeMinimoTranslado, 
                    velocidadeMaximoTranslado, 
                    rpmMinimoTrabalho, 
                    rpmMaximoTrabalho, 
                    velocidadeMinimoTrabalho, 
                    velocidadeMaximoTrabalho);

            DefinirRecomencaoTipoImplemento(recomencaoTipoImplemento);
        }

        public IdentidadeTipoImplementoAtividade Identidade => Identity;

        public float? RpmMinimoTranslado { get; private set; }

        public float? RpmMaximoTranslado { get; private set; }

        public KilometrePerHour? VelocidadeMinimaTranslado { get; private set; }

        public KilometrePerHour? VelocidadeMaximaTranslado { get; private set; }

        public float? RpmMinimoTrabalho { get;private set; } 

        public float? RpmMaximoTrabalho { get; private set; }

        public KilometrePerHour? VelocidadeMinimaTrabalho { get; private set; }

        public KilometrePerHour? VelocidadeMaximaTrabalho { get; private set; }

        public string RecomencaoTipoImplemento { get; private set; }

        /// <summary>
        /// Treats the eight limits as one unit. Parameters named Minimo map to properties named
        /// Minima, and no ordering between a minimum and its maximum is checked.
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

            // For the float? values, null matches null and null never matches a number. If any one
            // of the eight differs, all eight are rewritten. For example, changing only
            // rpmMaximoTrabalho from 2000 to 2200 also reassigns the seven unchanged values.
            if (RpmMinimoTranslado == rpmMinimoTranslado &&
                RpmMaximoTranslado == rpmMaximoTranslado &&
                VelocidadeMinimaTranslado == velocidadeMinimoTranslado &&
                VelocidadeMaximaTranslado == velocidadeMaximoTranslado &&
                RpmMinimoTrabalho == rpmMinimoTrabalho &&
                RpmMaximoTrabalho == rpmMaximoTrabalho &&
                VelocidadeMinimaTrabalho == velocidadeMinimoTrabalho &&
                VelocidadeMaximaTrabalho == velocidadeMaximoTrabalho)
                return Resultado.NenhumaAlteracaoRealizada;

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

        /// <summary>
        /// Uses string equality, so a text with the same characters counts as unchanged. Passing
        /// null to a fresh instance returns early and leaves the property null.
        /// </summary>
        public DomainEventCollection DefinirRecomencaoTipoImplemento(
            string recomencaoTipoImplemento)
        {
            if (RecomencaoTipoImplemento == recomencaoTipoImplemento)
                return Resultado.NenhumaAlteracaoRealizada;

            RecomencaoTipoImplemento = recomencaoTipoImplemento;

            return Resultado.NenhumEvento;
        }
    }
}
