/*
 * Models an operation entity tied to one Atividade by identity, with a name that can change and an
 * optional risk-prevention recommendation. The name is required and replaced through AlterarNome.
 * The recommendation is set through DefinirRecomendacao, which rejects null, and is cleared only
 * through RemoverRecomendacao.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloAtividade.AgregadoOperacao
{
    public class Operacao : EntityBase<IdentidadeOperacao>
    {
        public Operacao(IdentidadeOperacao identidade, IdentidadeAtividade atividade, NomeEntidade nome) : base(identidade)
        {
            Atividade = atividade;
            AlterarNome(nome);
        }
        protected Operacao(IdentidadeOperacao identidade, IdentidadeAtividade atividade, NomeEntidade nome, PrevencaoDeRisco recomendacao) : base(identidade)
        {
            Atividade = atividade;
            AlterarNome(nome);
            // DefinirRecomendacao rejects null, so a missing recommendation is skipped here and
            // Recomendacao stays null.
            if (recomendacao != null)
                DefinirRecomendacao(recomendacao);
        }

        public IdentidadeOperacao Identidade => Identity;
        public IdentidadeAtividade Atividade { get; }
        public NomeEntidade Nome { get; private set; }
        public PrevencaoDeRisco Recomendacao { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection DefinirRecomendacao(PrevencaoDeRisco novaRecomendacao)
        {
            Requires.NotNull(novaRecomendacao, nameof(novaRecomendacao));

            // This uses PrevencaoDeRisco's case-insensitive equality, so a new recommendation that
            // differs only in letter case returns no change and keeps the old text.
            if (Recomendacao == novaRecomendacao)
                return Resultado.NenhumaAlteracaoRealizada;

            Recomendacao = novaRecomendacao;

            return Resultado.NenhumEvento;
        }

        /// <summary>
        /// Clearing when nothing is set is reported as no change rather than as an error.
        /// </summary>
        public DomainEventCollection RemoverRecomendacao()
        {
            if(Recomendacao == null)
                return Resultado.NenhumaAlteracaoRealizada;

            Recomendacao = null;

            return Resultado.NenhumEvento;
        }
    }
}
