/*
 * Wraps a user login as a value object. The constructor trims the text and rejects blank input or
 * input shorter than six characters. Equality, both operators and hashing then compare the trimmed
 * text ordinally, ignoring case.
 */
using System;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa
{
    public sealed class LoginUsuario
        : IEquatable<LoginUsuario>
    {
        #region Propriedades

        private readonly String valor;

        public String Valor => this.valor;

        #endregion

        #region Método construtor

        public LoginUsuario(String valor)
        {
            Requires.NotNullOrWhiteSpace(valor, nameof(valor));

            // Trimming comes before the length check, so "  abc12 " becomes "abc12" (5 characters)
            // and is rejected.
            valor = valor.Trim();

            Requires.Argument(valor.Length >= 6, nameof(valor), Strings.LoginUsuarioMinimoCaracteres);

            this.valor = valor;
        }

        #endregion

        #region Métodos

        public static Boolean operator !=(LoginUsuario left, LoginUsuario right)
        {
            // Object.Equals treats two nulls as equal before it calls the overridden Equals.
            return !Object.Equals(left, right);
        }

        public static Boolean operator ==(LoginUsuario left, LoginUsuario right)
        {
            return Object.Equals(left, right);
        }

        public Boolean Equals(LoginUsuario other)
        {
            if (other is null)
                return false;

            return String.Equals(this.valor, other.valor, StringComparison.OrdinalIgnoreCase);
        }

        public override Boolean Equals(Object obj)
        {
            return ReferenceEquals(this, obj) || ((obj is LoginUsuario loginUsuario) && Equals(loginUsuario));
        }

        public override Int32 GetHashCode()
        {
            // This uses the same comparer as Equals, so logins that differ only in case hash
            // alike.
            return StringComparer.OrdinalIgnoreCase.GetHashCode(this.valor);
        }

        public override String ToString()
        {
            return this.valor;
        }

        #endregion
    }
}
