/*
 * Tests for the Pessoa aggregate, its credential and its access control. NovaPessoa builds a new
 * person with a login, a password, a company and the Operador level, so each test starts with no
 * failed attempts. The tests fix the lockout threshold and the rules that reset the failure
 * counter. They also fix the minimum lengths of login and password after trimming, and how a new
 * login or password is compared with the current one.
 */
using System;
using Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEmpresa;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloPessoa;
using Solribex.Dominio.Modelo;
using Xunit;
using static Solribex.Capacidade.Dominio.Campo.Modelo.Testes.Apoio;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.Testes
{
    public class PessoaTestes
    {
        private static Pessoa NovaPessoa() => new Pessoa(
            new IdentidadePessoa(Guid.NewGuid()),
            new NomeEntidade("Maria"),
            new IdentidadeEmpresa(Guid.NewGuid()),
            NivelAcesso.Operador,
            new CredencialPessoa(new LoginUsuario("maria.souza"), new SenhaUsuario("s3nh4")));

        [Fact]
        public void QuartaFalhaDeAcessoBloqueiaEDesbloquearOuAcessarZeram()
        {
            var pessoa = NovaPessoa();

            // Three failures raise the counter to 3 but leave access open; the fourth failure
            // locks it.
            for (var i = 0; i < 3; i++)
                pessoa.RegistrarFalhaDeAcesso();
            Assert.False(pessoa.ControleAcesso.EstaBloqueado);
            Assert.Equal(3, pessoa.ControleAcesso.NumeroTentativas);

            pessoa.RegistrarFalhaDeAcesso();
            Assert.True(pessoa.ControleAcesso.EstaBloqueado);
            Assert.Equal(4, pessoa.ControleAcesso.NumeroTentativas);

            // Desbloquear returns NenhumEvento and clears both the lock and the counter.
            Assert.Same(Resultado.NenhumEvento, pessoa.Desbloquear());
            Assert.False(pessoa.ControleAcesso.EstaBloqueado);
            Assert.Equal(0, pessoa.ControleAcesso.NumeroTentativas);

            for (var i = 0; i < 4; i++)
                pessoa.RegistrarFalhaDeAcesso();
            // A person who has never accessed the system has no last-access date. RegistrarAcesso
            // sets that date, lifts the lock and zeroes the counter.
            Assert.Null(pessoa.DataUltimoAcesso);
            pessoa.RegistrarAcesso();
            Assert.False(pessoa.ControleAcesso.EstaBloqueado);
            Assert.Equal(0, pessoa.ControleAcesso.NumeroTentativas);
            Assert.NotNull(pessoa.DataUltimoAcesso);
        }

        [Fact]
        public void LoginESenhaCurtosDepoisDeAparadosSaoRecusadosComAMensagemDoRecurso()
        {
            // Values are trimmed before the length check, so the padded input counts as 4
            // characters. A 5-character login is refused too, while the 7-character login used
            // later in this file is accepted.
            var erro = Assert.Throws<ArgumentException>(() => new LoginUsuario("  abcd  "));
            Assert.StartsWith(Strings.LoginUsuarioMinimoCaracteres, erro.Message);
            // The exception names the constructor parameter valor, and its message starts with the
            // resource string.
            Assert.Equal("valor", erro.ParamName);
            Assert.Throws<ArgumentException>(() => new LoginUsuario("abcde"));

            erro = Assert.Throws<ArgumentException>(() => new SenhaUsuario("  abc  "));
            Assert.StartsWith(Strings.SenhaUsuarioMinimoCaracteres, erro.Message);
        }

        [Fact]
        public void AlteraNomeEmpresaIdiomaENivelDeAcesso()
        {
            var pessoa = NovaPessoa();
            var empresa = Guid.NewGuid();

            AlteraSoNaPrimeira(() => pessoa.AlterarNome(new NomeEntidade("Maria Souza")));
            AlteraSoNaPrimeira(() => pessoa.AlterarEmpresa(new IdentidadeEmpresa(empresa)));
            AlteraSoNaPrimeira(() => pessoa.AlterarIdioma(Idioma.Espanhol));
            AlteraSoNaPrimeira(() => pessoa.AlterarNivelAcesso(NivelAcesso.Administrador));

            Assert.Equal("Maria Souza", pessoa.Nome.Valor);
            Assert.Equal(empresa, pessoa.Empresa.Valor);
            Assert.Equal(Idioma.Espanhol, pessoa.Idioma);
            Assert.Equal(NivelAcesso.Administrador, pessoa.NivelAcesso);
            Assert.Throws<ArgumentNullException>(() => pessoa.AlterarEmpresa(null));
        }

        [Fact]
        public void RedefinirLoginIgnoraCaixaERedefinirSenhaNaoEAmbosZeramAsFalhas()
        {
            var pessoa = NovaPessoa();
            pessoa.RegistrarFalhaDeAcesso();

            // This login differs from the current one only in letter case, so it counts as
            // unchanged and the failure counter stays at 1.
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, pessoa.RedefinirLogin(new LoginUsuario("MARIA.SOUZA")));
            Assert.Equal(1, pessoa.ControleAcesso.NumeroTentativas);
            Assert.Same(Resultado.NenhumEvento, pessoa.RedefinirLogin(new LoginUsuario("maria.s")));
            Assert.Equal("maria.s", pessoa.Credencial.Login.Valor);
            Assert.Equal(0, pessoa.ControleAcesso.NumeroTentativas);

            pessoa.RegistrarFalhaDeAcesso();
            // The password with surrounding spaces trims to the current one, so it is no change.
            // The upper-case variant is a change, so password comparison is case-sensitive, unlike
            // the login comparison.
            Assert.Same(Resultado.NenhumaAlteracaoRealizada, pessoa.RedefinirSenha(new SenhaUsuario(" s3nh4 ")));
            Assert.Equal(1, pessoa.ControleAcesso.NumeroTentativas);
            Assert.Same(Resultado.NenhumEvento, pessoa.RedefinirSenha(new SenhaUsuario("S3NH4")));
            Assert.Equal("S3NH4", pessoa.Credencial.Senha.Valor);
            // Changing the password leaves the login untouched. Like a login change, it zeroes the
            // failed attempts.
            Assert.Equal("maria.s", pessoa.Credencial.Login.Valor);
            Assert.Equal(0, pessoa.ControleAcesso.NumeroTentativas);
        }
    }
}
