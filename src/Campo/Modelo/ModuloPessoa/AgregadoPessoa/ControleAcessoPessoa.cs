namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloPessoa.AgregadoPessoa
{
    /// <summary>Estado do acesso de uma pessoa: se está bloqueada e quantas tentativas de acesso falharam.</summary>
    public sealed class ControleAcessoPessoa
    {
        /// <summary>
        /// Immutable. Pessoa replaces the whole instance rather than changing its fields.
        /// </summary>
        public ControleAcessoPessoa(bool estaBloqueado, int numeroTentativas)
        {
            this.EstaBloqueado = estaBloqueado;
            this.NumeroTentativas = numeroTentativas;
        }

        public bool EstaBloqueado { get; }
        public int NumeroTentativas { get; }
    }
}
