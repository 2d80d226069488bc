/*
 * Models a named controller linked to one product-application section identity and carrying a
 * controller number. The section link is fixed at construction. The name and number can change
 * later through their own methods, each of which compares before assigning and returns one of two
 * results depending on whether it assigned.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Speed;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoControlador
{
    public class Controlador
        : EntityBase<IdentidadeControlador>
    {
        public Controlador(
            IdentidadeControlador identidade,
            IdentidadeSecaoProdutoAplicacao secaoProdutoAplicacao,
            NomeEntidade nome,
            NumeroControladorConfiguracao numeroControladorConfiguracao)
            : base(identidade)
        {

            SecaoProdutoAplicacao = secaoProdutoAplicacao;

            AlterarNome(nome);

            // Assigned directly rather than through AlterarNumeroControlador, so the
            // Requires.NotNull check in that method does not apply to the initial number.
            NumeroControlador = numeroControladorConfiguracao;
        }

        public IdentidadeControlador Identidade => Identity;

        public IdentidadeSecaoProdutoAplicacao SecaoProdutoAplicacao { get; }

        public NomeEntidade Nome { get; private set; }

        public NumeroControladorConfiguracao NumeroControlador { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarNumeroControlador(NumeroControladorConfiguracao novoNumeroControlador)
        {
            Requires.NotNull(novoNumeroControlador, nameof(novoNumeroControlador));

            // If the == of NumeroControladorConfiguracao reports the numbers equal, the property
            // is left as is; otherwise it is replaced.
            if (NumeroControlador == novoNumeroControlador)
                return Resultado.NenhumaAlteracaoRealizada;

            NumeroControlador = novoNumeroControlador;
            return Resultado.NenhumEvento;
        }

    }
}
