/*
 * Models a named section of a controller with a planar offset and a width. The controller link is
 * fixed at construction, while name, offset and width each have a compare-then-assign method. The
 * constructor sets offset and width by direct assignment rather than through those methods; the
 * end state is the same, since the methods skip only equal values.
 */
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloConfiguracaoOperacao;
using Solribex.Dominio.Modelo;
using Solribex.Domain.Model;
using Solribex.Mathematics.Model.Dimensions.Length;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloConfiguracaoOperacao.AgregadoSecaoControlador
{
    public class SecaoControlador
        : EntityBase<IdentidadeSecaoControlador>
    {
        public SecaoControlador(
            IdentidadeSecaoControlador identidade,
            IdentidadeControlador controlador,
            NomeEntidade nome,
            float deslocamentoX,
            float deslocamentoY,
            Metre largura)
            : base(identidade)
        {

            Controlador = controlador;
            AlterarNome(nome);
            // On a fresh instance both offsets are 0, so even 0 and 0 are stored here, matching
            // what AlterarDeslocamentoSecao would leave.
            DeslocamentoX = deslocamentoX;
            DeslocamentoY = deslocamentoY;
            Largura = largura;
        }

        public IdentidadeSecaoControlador Identidade => Identity;

        public IdentidadeControlador Controlador { get; }

        public NomeEntidade Nome { get; private set; }

        public float DeslocamentoX { get; private set; }

        public float DeslocamentoY { get; private set; }

        public Metre Largura { get; private set; }

        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarDeslocamentoSecao(float novoDeslocamentoX, float novoDeslocamentoY)
        {
            // X and Y form one unit: if either differs, both are written. For example, going from
            // (1.5, 2) to (1.5, 3) rewrites X too. A NaN coordinate never compares equal, so it
            // always counts as a change.
            if (DeslocamentoX == novoDeslocamentoX && DeslocamentoY == novoDeslocamentoY)
                return Resultado.NenhumaAlteracaoRealizada;

            DeslocamentoX = novoDeslocamentoX;
            DeslocamentoY = novoDeslocamentoY;
            return Resultado.NenhumEvento;
        }

        public DomainEventCollection AlterarLargura(Metre novaLargura)
        {
            if (Largura == novaLargura)
                return Resultado.NenhumaAlteracaoRealizada;

            Largura = novaLargura;
            return Resultado.NenhumEvento;
        }
    }
}
