/*
 * Models a user account: a person tied to a company, with an access level, a language, a login
 * credential and a failed-access counter, plus a password value type with ordinal equality.
 * Construction stamps the registration date in UTC and starts access control unblocked with zero
 * attempts. The protected constructor chains to that and then overwrites those stamped values with
 * stored ones. Failed accesses increment the counter, while a successful access, an unlock or any
 * credential change resets it to zero.
 */
namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa
{
    using System;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
    using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa;
    using Solribex.Domain.Model;
    using Solribex.Dominio.Modelo;
    using Solribex.Validation;
    
    public class Pessoa : EntityBase<IdentidadePessoa>
    {
        public Pessoa(IdentidadePessoa identidade, NomeEntidade nome, IdentidadeEmpresa empresa, NivelAcesso nivelAcesso, CredencialPessoa credencial) : base(identidade)
        {
            // The credential is checked up front because it is assigned directly rather than
            // through a setter, and RedefinirLogin and RedefinirSenha later read its members
            // without a null check.
            Requires.NotNull(credencial, nameof(credencial));
            
            this.AlterarNome(nome);
            this.AlterarEmpresa(empresa);
            this.AlterarNivelAcesso(nivelAcesso);
            this.Credencial = credencial;
            this.ControleAcesso = new ControleAcessoPessoa(false, 0);
            this.DataCadastro = DateTime.UtcNow;
        }
        
        /// <summary>
        /// Runs the public constructor first, so name, company, level and credential are validated.
        /// It then replaces the fresh registration date and access control with the given ones.
        /// </summary>
        protected Pessoa(IdentidadePessoa identidade, NomeEntidade nome, IdentidadeEmpresa empresa, NivelAcesso nivelAcesso, CredencialPessoa credencial, ControleAcessoPessoa controleAcesso, Idioma idioma, DateTime dataCadastro, DateTime? dataUltimoAcesso) : this(identidade, nome, empresa, nivelAcesso, credencial)
        {
            this.AlterarIdioma(idioma);
            this.Credencial = credencial;
            this.DataCadastro = dataCadastro;
            this.ControleAcesso = controleAcesso;
            this.DataUltimoAcesso = dataUltimoAcesso;
        }

        public IdentidadePessoa Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        public IdentidadeEmpresa Empresa { get; private set; }
        public Idioma Idioma { get; private set; }
        public NivelAcesso NivelAcesso { get; private set; }
        public DateTime DataCadastro { get; private set; }
        public CredencialPessoa Credencial { get; private set; }
        public DateTime? DataUltimoAcesso { get; private set; }
        public ControleAcessoPessoa ControleAcesso { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));
            
            if (this.Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarEmpresa(IdentidadeEmpresa novaEmpresa)
        {
            Requires.NotNull(novaEmpresa, nameof(novaEmpresa));
            
            if (this.Empresa == novaEmpresa)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.Empresa = novaEmpresa;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarIdioma(Idioma novoIdioma)
        {
            if (this.Idioma == novoIdioma)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.Idioma = novoIdioma;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarNivelAcesso(NivelAcesso novoNivelAcesso)
        {
            if (this.NivelAcesso == novoNivelAcesso)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.NivelAcesso = novoNivelAcesso;
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Resets access control even when it is already clear, so unlike the other setters it
        /// never returns the no-change result.
        /// </summary>
        public DomainEventCollection Desbloquear()
        {
            this.ControleAcesso = new ControleAcessoPessoa(false, 0);
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Builds a new credential that keeps the current password and clears failed attempts. An
        /// identical login returns early and leaves the counter untouched.
        /// </summary>
        public DomainEventCollection RedefinirLogin(LoginUsuario novoLoginUsuario)
        {
            Requires.NotNull(novoLoginUsuario, nameof(novoLoginUsuario));

            if (this.Credencial.Login == novoLoginUsuario)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.Credencial = new CredencialPessoa(novoLoginUsuario, this.Credencial.Senha);
            this.ControleAcesso = new ControleAcessoPessoa(false, 0);
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection RedefinirSenha(SenhaUsuario novaSenhaUsuario)
        {
            Requires.NotNull(novaSenhaUsuario, nameof(novaSenhaUsuario));
            
            if (this.Credencial.Senha == novaSenhaUsuario)
                return Resultado.NenhumaAlteracaoRealizada;
            
            this.Credencial = new CredencialPessoa(this.Credencial.Login, novaSenhaUsuario);
            this.ControleAcesso = new ControleAcessoPessoa(false, 0);
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Records the last access time in UTC and clears the failure count.
        /// </summary>
        public DomainEventCollection RegistrarAcesso()
        {
            this.DataUltimoAcesso = DateTime.UtcNow;
            this.ControleAcesso = new ControleAcessoPessoa(false, 0);
            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Counts on from the stored attempts. After a reset, failures one to three pass false as
        /// the first argument. The fourth gives 4 &gt; 3 and passes true, and later failures keep
        /// it true until a reset.
        /// </summary>
        public DomainEventCollection RegistrarFalhaDeAcesso()
        {
            int numTentativas = this.ControleAcesso.NumeroTentativas + 1;
            this.ControleAcesso = new ControleAcessoPessoa(numTentativas > 3, numTentativas);
            return Resultado.NenhumEvento;
        }
    }
    
    /// <summary>
    /// A password value of at least four characters after trimming, compared case-sensitively by
    /// ordinal.
    /// </summary>
    public sealed class SenhaUsuario : IEquatable<SenhaUsuario>
    {
        private readonly String valor;

        public SenhaUsuario(String valor)
        {
            Requires.NotNullOrWhiteSpace(valor, nameof(valor));

            // Trimming happens before the length check, so "  ab  " becomes "ab" and fails, while
            // "abcd " is stored as "abcd".
            valor = valor.Trim();

            Requires.Argument(
                valor.Length >= 4, nameof(valor),
                Strings.SenhaUsuarioMinimoCaracteres);

            this.valor = valor;
        }

        public String Valor => this.valor;

        public static Boolean operator !=(SenhaUsuario left,
            SenhaUsuario right)
        {
            // Object.Equals treats two nulls as equal and a single null as unequal before calling
            // the overridden Equals, so these operators accept null operands.
            return !Object.Equals(left, right);
        }

        public static Boolean operator ==(SenhaUsuario left,
            SenhaUsuario right)
        {
            return Object.Equals(left, right);
        }

        public Boolean Equals(SenhaUsuario other)
        {
            if (other is null)
                return false;
            return String.Equals(
                this.valor, other.valor, 
                StringComparison.Ordinal);
        }

        public override Boolean Equals(Object obj)
        {
            return ReferenceEquals(this, obj) || (obj is SenhaUsuario senhaUsuario && this.Equals(senhaUsuario));
        }

        public override Int32 GetHashCode()
        {
            // Uses the ordinal comparer so the hash agrees with the ordinal Equals above.
            return StringComparer.Ordinal.GetHashCode(this.valor);
        }
    }
}
