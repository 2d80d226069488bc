using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloProduto;
using Solribex.Domain.Model;
using Solribex.Dominio.Modelo;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoTipoProduto
{
    /// <summary>Agregado de domínio que representa os tipos de cada uma das categorias de produtos.</summary>
    public class TipoProduto
        : EntityBase<IdentidadeTipoProduto>
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="identidade"><see cref="Identidade"/></param>
        /// <param name="categoriaProduto"><see cref="CategoriaProduto"/></param>
        /// <param name="nome"><see cref="Nome"/></param>
        public TipoProduto(IdentidadeTipoProduto identidade, IdentidadeCategoriaProduto categoriaProduto, NomeEntidade nome)
            : base(identidade)
        {
            // CategoriaProduto is assigned only here and has no setter, so a product type keeps
            // its category for life. It is not checked for null.
            CategoriaProduto = categoriaProduto;
            // Going through AlterarNome applies its null check at construction; the returned
            // result is discarded.
            AlterarNome(nome);
        }

        #region Propriedades
        /// <summary>Identidade do tipo de produto.</summary>
        public new IdentidadeTipoProduto Identidade => Identity;

        /// <summary>Identidade da categoria de produto.</summary>
        public IdentidadeCategoriaProduto CategoriaProduto { get; }

        /// <summary>Nome do tipo de produto.</summary>
        public NomeEntidade Nome { get; private set; }

        /// <summary>Altera o nome do tipo de produto.</summary>
        /// <param name="novoNome">Novo nome do tipo de produto.</param>
        /// <returns>
        /// <list type="bullet">
        ///     <item><description>
        ///         <see cref="Resultado.NenhumaAlteracaoRealizada">Resultado.<c>NenhumaAlteracaoRealizada</c></see>
        ///         caso <paramref name="novoNome"/> seja igual a <see cref="Nome"/>.
        ///     </description></item>
        ///     <item><description><see cref="Resultado.NenhumEvento">Resultado.<c>NenhumEvento</c></see> caso contrário.</description></item>
        /// </list>
        /// </returns>
        public DomainEventCollection AlterarNome(NomeEntidade novoNome)
        {
            Requires.NotNull(novoNome, nameof(novoNome));

            // An equal name returns NenhumaAlteracaoRealizada without assigning, so callers can
            // tell a no-op from a real change.
            if (Nome == novoNome)
                return Resultado.NenhumaAlteracaoRealizada;

            Nome = novoNome;

            return Resultado.NenhumEvento;
        }
        #endregion
    }
}
