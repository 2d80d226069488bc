using System;
using Solribex.Capacidade.Dominio.Estrutura.Modelo;
using Solribex.Capacidade.Dominio.Estrutura.Modelo.ModuloProduto;
using Solribex.Validation;

namespace Solribex.Capacidade.Dominio.Campo.Modelo.ModuloProduto.AgregadoReceita
{
    /// <summary>Representa o item do cálculo da receita de um produto.</summary>
    public sealed class ItemReceita
        : IEquatable<ItemReceita>
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="produto"><see cref="Produto"/></param>
        /// <param name="concentracao"><see cref="Concentracao"/></param>
        public ItemReceita(IdentidadeProduto produto, Porcentagem concentracao)
        {
            // Both parts are required so Equals and GetHashCode can use them without null checks.
            Requires.NotNull(produto, nameof(produto));
            Requires.NotNull(concentracao, nameof(concentracao));

            Produto = produto;
            Concentracao = concentracao;
        }

        /// <summary>Identidade do produto.</summary>
        public IdentidadeProduto Produto { get; }

        /// <summary>Concentração do produto.</summary>
        public Porcentagem Concentracao { get; }

        /// <summary>Obtém se os objetos são iguais.</summary>
        /// <param name="left">Objeto a esquerda a ser comparado.</param>
        /// <param name="right">Objeto a direita a ser comparado.</param>
        /// <returns><c>true</c> se forem diferentes; <c>false</c> caso contrário.</returns>
        public static bool operator !=(ItemReceita left, ItemReceita right) => !Equals(left, right);

        /// <summary>Obtém se os objetos são iguais.</summary>
        /// <param name="left">Objeto a esquerda a ser comparado.</param>
        /// <param name="right">Objeto a direita a ser comparado.</param>
        /// <returns><c>true</c> se forem iguais; <c>false</c> caso contrário.</returns>
        public static bool operator ==(ItemReceita left, ItemReceita right) => Equals(left, right);

        /// <see cref="IEquatable{T}.Equals(T)"/>
        public bool Equals(ItemReceita other)
        {
            if (other is null)
            {
                return false;
            }

            if (ReferenceEquals(this, other))
            {
                return true;
            }
            
            // Equal by value: another instance with the same product and the same concentration
            // counts as the same item.
            return Produto.Equals(other.Produto) && Concentracao.Equals(other.Concentracao);
        }

        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            // With obj typed as object, this == obj is a reference comparison, not the operator
            // above, so it cannot recurse.
            return this == obj || (obj is ItemReceita itemReceita && Equals(itemReceita));
        }

        /// <see cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            // Hashes the same two members that Equals compares, so equal items give equal hashes.
            return HashCode.Combine(Produto, Concentracao);
        }
    }
}
