/*
 * Models a named product bound to one operation configuration identity. The configuration
 * reference is set once in the constructor and exposed read-only. The name goes through
 * AlterarNome both at creation and on later renames, and an equality check skips the assignment
 * when nothing differs.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoProdutoAplicacao
{
    public class ProdutoAplicacao
        : EntityBase<IdentidadeProdutoAplicacao>
    {
        public ProdutoAplicacao(
            IdentidadeProdutoAplicacao identidade,
            IdentidadeConfiguracaoOperacao configuracaoOperacao,
            NomeEntidade nome)
            : base(identidade)
        {

            ConfiguracaoOperacao = configuracaoOperacao;

            AlterarNome(nome);
        }

        public IdentidadeProdutoAplicacao Identidade => Identity;

        public IdentidadeConfiguracaoOperacao ConfiguracaoOperacao { get; }


        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // The two return values let a caller tell a skipped rename from an applied one.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
