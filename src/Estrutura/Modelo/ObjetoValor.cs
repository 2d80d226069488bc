using System;
using System.Collections.Generic;

namespace Solribex.Capacidade.Dominio.Estrutura.Modelo
{
    /// <summary>Base dos objetos de valor que guardam um único valor: dois objetos são iguais quando os seus valores são iguais.</summary>
    /// <typeparam name="T">O próprio objeto de valor.</typeparam>
    /// <typeparam name="TValor">O tipo do valor guardado.</typeparam>
    public abstract class ObjetoValor<T, TValor>
        : IEquatable<T>
        where T : ObjetoValor<T, TValor>
    {
        private readonly TValor valor;

        protected ObjetoValor(TValor valor)
        {
            this.valor = valor;
        }

        public TValor Valor => this.valor;

        public static Boolean operator !=(ObjetoValor<T, TValor> left, ObjetoValor<T, TValor> right)
        {
            return !Object.Equals(left, right);
        }

        public static Boolean operator ==(ObjetoValor<T, TValor> left, ObjetoValor<T, TValor> right)
        {
            return Object.Equals(left, right);
        }

        public Boolean Equals(T other)
        {
            if (other is null)
                return false;

            // The default comparer handles null, so two null values are equal and one null against
            // a value is not.
            return EqualityComparer<TValor>.Default.Equals(this.valor, other.valor);
        }

        public override Boolean Equals(Object obj)
        {
            // obj is T rejects other subclasses that share TValor, so Dosagem(1) never equals
            // QuantidadeProduto(1).
            return ReferenceEquals(this, obj) || ((obj is T objetoValor) && Equals(objetoValor));
        }

        public override Int32 GetHashCode()
        {
            // A null value hashes to 0 instead of throwing, matching Equals.
            return EqualityComparer<TValor>.Default.GetHashCode(this.valor);
        }
    }
}
