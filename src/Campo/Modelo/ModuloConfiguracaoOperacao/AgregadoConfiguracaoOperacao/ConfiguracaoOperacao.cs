/*
 * Models a named configuration attached to one operation identity. The operation is stored first
 * in a get-only property and cannot change afterwards. The name is applied next through
 * AlterarNome, which later renames reuse, so both paths share the same comparison.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloAtividade;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoConfiguracaoOperacao
{
    public class ConfiguracaoOperacao
        : EntityBase<IdentidadeConfiguracaoOperacao>
    {
        public ConfiguracaoOperacao(
            IdentidadeConfiguracaoOperacao identidade,
            IdentidadeOperacao operacao,
            NomeEntidade nome)
            : base(identidade)
        {
            Operacao = operacao;

            AlterarNome(nome);
        }

        public IdentidadeConfiguracaoOperacao Identidade => Identity;

        public IdentidadeOperacao Operacao { get; }

        public NomeEntidade Nome { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // Returns Resultado.NenhumaAlteracaoRealizada for an equal name, and
            // Resultado.NenhumEvento after storing a different one.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
    }
}
