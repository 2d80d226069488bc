/*
 * Defines the TipoEventoOcupacao entity, which has a name and a ClassificacaoTipoEventoOcupacao.
 * The constructor sets both through AlterarNome and AlterarClassificacao, so construction follows
 * the same checks as later edits. Each method compares the new value with the current one and
 * returns Resultado.NenhumaAlteracaoRealizada when they are equal. Otherwise it assigns the value
 * and returns Resultado.NenhumEvento.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloEvento;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloEvento.AgregadoTipoEventoOcupacao
{
    public class TipoEventoOcupacao : EntityBase<IdentidadeTipoEventoOcupacao>
    {
        public TipoEventoOcupacao(
            IdentidadeTipoEventoOcupacao identidade, 
            NomeEntidade nome, 
            ClassificacaoTipoEventoOcupacao classificacao) : base(identidade)
        {
            AlterarNome(nome);
            AlterarClassificacao(classificacao);
        }

        public IdentidadeTipoEventoOcupacao Identidade => base.Identity;
        public NomeEntidade Nome { get; private set; }
        public ClassificacaoTipoEventoOcupacao Classificacao { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome) return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarClassificacao(ClassificacaoTipoEventoOcupacao novaClassificacao)
        {
            // Unlike the name, the classification has no Requires.NotNull guard, so any value that
            // differs from the current one is stored.
            if (Classificacao == novaClassificacao) return Resultado.NenhumaAlteracaoRealizada;

            Classificacao = novaClassificacao;
            return Resultado.NenhumEvento;
        }
    }
}
