/*
 * Value object that pairs a risk description with prevention instructions, each at least five
 * characters long. Equality ignores case under the current culture. Construir turns two absent
 * inputs into null and rejects a pair where only one is given.
 */
using System;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoOperacao
{
    public sealed class PrevencaoDeRisco : IEquatable<PrevencaoDeRisco>
    {
        public PrevencaoDeRisco(string descricaoRisco, string instrucoesPrevencao)
        {
            // A null string makes ?.Length null and the comparison false, so null fails the same
            // way a short text does. For example, "abcd" fails and "abcde" passes.
            Requires.Argument(descricaoRisco?.Length >= 5, nameof(descricaoRisco), Strings.PrevencaoDeRiscoDescricaoRiscoCurto);
            Requires.Argument(instrucoesPrevencao?.Length >= 5, nameof(instrucoesPrevencao), Strings.PrevencaoDeRiscoInstrucoesPrevencaoCurta);

            this.DescricaoRisco = descricaoRisco;
            this.InstrucoesPrevencao = instrucoesPrevencao;
        }

        public string DescricaoRisco { get; }
        public string InstrucoesPrevencao { get; }

        public static bool operator !=(PrevencaoDeRisco left, PrevencaoDeRisco right) => !Equals(left, right);

        public static bool operator ==(PrevencaoDeRisco left, PrevencaoDeRisco right) => Equals(left, right);

        public static PrevencaoDeRisco Construir(string descricaoRisco, string instrucoesPrevencao)
        {
            // Both null means no recommendation and yields null instead of an object. One null
            // alone fails the operation checks, and two non-null strings still face the length
            // rules in the constructor.
            if (descricaoRisco == null && instrucoesPrevencao == null) return null;

            Verify.Operation(descricaoRisco != null, Strings.DescricaoRiscoFaltando);
            Verify.Operation(instrucoesPrevencao != null, Strings.InstrucoesPrevencaoFaltando);

            return new PrevencaoDeRisco(descricaoRisco, instrucoesPrevencao);
        }

        public bool Equals(PrevencaoDeRisco other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            return string.Equals(DescricaoRisco, other.DescricaoRisco, StringComparison.CurrentCultureIgnoreCase) && string.Equals(InstrucoesPrevencao, other.InstrucoesPrevencao, StringComparison.CurrentCultureIgnoreCase);
        }

        public override bool Equals(object obj)
        {
            return (ReferenceEquals(this, obj)) || ((obj is PrevencaoDeRisco prevencaoDeRisco) && Equals(prevencaoDeRisco));
        }

        public override int GetHashCode()
        {
            // Hashes only the description with the same comparer Equals uses, so objects that are
            // equal always get equal hash codes.
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(DescricaoRisco);
        }
    }
}
