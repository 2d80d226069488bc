/*
 * Wraps a login and a password into a credential that cannot change; a null for either throws
 * ArgumentNullException.
 */
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa
{
    /// <summary>Login e senha com que uma pessoa acessa o sistema.</summary>
    public sealed class CredencialPessoa
    {
        public CredencialPessoa(LoginUsuario login, SenhaUsuario senha)
        {
            // Both checks run before any property is set, so a half-built credential never exists.
            Requires.NotNull(login, nameof(login));
            Requires.NotNull(senha, nameof(senha));

            this.Login = login;
            this.Senha = senha;
        }

        public LoginUsuario Login { get; }
        public SenhaUsuario Senha { get; }
    }
}
