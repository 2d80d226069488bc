// Stand-in for the maker's Solribex.Dominio.Modelo library (no registry serves it),
// written from this library's calls: only NomeEntidade, which every aggregate uses.
using System;
using Solribex.Validation;

namespace Solribex.Dominio.Modelo
{
    /// <summary>Nome de uma entidade: texto não vazio, sem espaços nas pontas.</summary>
    public sealed class NomeEntidade : IEquatable<NomeEntidade>
    {
        private readonly String valor;

        public NomeEntidade(String valor)
        {
            Requires.NotNullOrWhiteSpace(valor, nameof(valor));

            this.valor = valor.Trim();
        }

        public String Valor => this.valor;

        public static Boolean operator !=(NomeEntidade left, NomeEntidade right)
        {
            return !Object.Equals(left, right);
        }

        public static Boolean operator ==(NomeEntidade left, NomeEntidade right)
        {
            return Object.Equals(left, right);
        }

        public Boolean Equals(NomeEntidade other)
        {
            if (other is null)
                return false;

            return String.Equals(this.valor, other.valor, StringComparison.Ordinal);
        }

        public override Boolean Equals(Object obj)
        {
            return ReferenceEquals(this, obj) || ((obj is NomeEntidade nomeEntidade) && Equals(nomeEntidade));
        }

        public override Int32 GetHashCode()
        {
            return StringComparer.Ordinal.GetHashCode(this.valor);
        }

        public override String ToString()
        {
            return this.valor;
        }
    }
}
