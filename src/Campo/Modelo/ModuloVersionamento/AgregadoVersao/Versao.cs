using System;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloVersionamento.AgregadoVersao
{
    /// <summary>
    /// Agregado de domínio que representa a versão do produto.
    /// </summary>
    public class Versao
    {
        /// <summary>
        /// Versão atual do produto.
        /// </summary>
        public static readonly Version VersaoAtual = new Version(0, 1, 0, 1);

        /// <summary>
        /// Inicializa nova instância.
        /// </summary>
        /// <param name="valor">Valor da versão do produto.</param>
        public Versao(Version valor)
        {
            // Only this constructor checks for null and stamps the current UTC time; the protected
            // one restores both values exactly as given.
            Requires.NotNull(valor, nameof(valor));

            Valor = valor;
            UltimaAtualizacao = DateTime.UtcNow;
        }

        /// <summary>
        /// Inicializa nova instância.
        /// </summary>
        /// <param name="valor">Valor da versão do produto.</param>
        /// <param name="ultimaAtualizacao">DataHora da última tentativa de atualização da versão do produto.</param>
        protected Versao(Version valor, DateTime ultimaAtualizacao)
        {
            Valor = valor;
            UltimaAtualizacao = ultimaAtualizacao;
        }

        /// <summary>
        /// Número da versão do produto.
        /// </summary>
        public Version Valor { get; private set; }

        /// <summary>
        /// DataHora da última tentativa de atualização da versão do produto.
        /// </summary>
        /// <remarks>Usa <see cref="DateTime.UtcNow"/></remarks>
        public DateTime UltimaAtualizacao { get; private set; }

        /// <summary>
        /// Atualiza a versão do produto.
        /// </summary>
        /// <param name="novoValor">O novo valor da versão do produto.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description><see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see> se o novo valor da versão fosse igual ao valor atual.</description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection Atualizar(Version novoValor)
        {
            Requires.NotNull(novoValor, nameof(novoValor));

            // Equality is tested before ordering, so resubmitting the current version is a no-op
            // rather than a failure, and UltimaAtualizacao stays unchanged.
            if (Valor == novoValor)
                return Resultado.NenhumaAlteracaoRealizada;

            // Lower versions are refused. System.Version ranks unset components below zero, so
            // going from 1.2 to 1.2.0 counts as newer and is accepted.
            Verify.Operation(novoValor > Valor, string.Format(Strings.NovaVersaoMenorQueAtual, novoValor, Valor));

            Valor = novoValor;
            UltimaAtualizacao = DateTime.UtcNow;

            return Resultado.NenhumEvento;
        }
    }
}
