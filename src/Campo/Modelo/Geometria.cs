using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Solribex.Serialization;

namespace Solribex.Capacidade.Dominio.Campo.Modelo
{
    /// <summary>Representa formas geométricas primárias.</summary>
    [Serializable]
    public sealed class Geometria
        : IEquatable<Geometria>, ISerializable
    {
        /// <summary>Inicializa nova instância.</summary>
        /// <param name="valor">Pontos geográficos que compôem a geometria.</param>
        public Geometria(byte[] valor)
        {
            // The constructor and the deserialization path below both wrap the bytes with
            // UseAsReadOnly, so Valor is exposed only as a read-only list.
            Valor = valor.UseAsReadOnly();
        }

        /// <summary>
        /// Deserialization constructor for ISerializable. It reads the entry under the key "Valor",
        /// which must match the key written in GetObjectData.
        /// </summary>
        private Geometria(SerializationInfo info, StreamingContext context)
        {
            Valor = info.GetValue<byte[]>(nameof(Valor)).UseAsReadOnly();
        }

        /// <summary>Obtém os pontos geográficos que compôem a geometria.</summary>
        /// <remarks>Trata-se de <em>geometry wkb</em> ou <em>well-known binary</em> em Ingles.</remarks>
        public IReadOnlyList<byte> Valor { get; }

        /// <summary>Compara <paramref name="left"/> com <paramref name="right"/>.</summary>
        /// <param name="left">Primeira instância.</param>
        /// <param name="right">Segunda instância.</param>
        /// <returns>Se <c>true</c> as instâncias são diferentes.</returns>
        public static bool operator !=(Geometria left, Geometria right) => !Equals(left, right);

        /// <summary>Compara <paramref name="left"/> com <paramref name="right"/>.</summary>
        /// <param name="left">Primeira instância.</param>
        /// <param name="right">Segunda instância.</param>
        /// <returns>Se <c>true</c> as instâncias são iguais.</returns>
        public static bool operator ==(Geometria left, Geometria right) => Equals(left, right);

        /// <see cref="IEquatable{T}.Equals(T)"/>
        public bool Equals(Geometria other)
        {
            return Valor.NullableSequenceEqual(other?.Valor);
        }

        /// <see cref="object.Equals(object)"/>
        public override bool Equals(object obj)
        {
            // Here obj is typed as object, so this is a reference comparison and not the
            // overloaded operator. That is why it cannot recurse back into Equals.
            return this == obj || (obj is Geometria geometria && Equals(geometria));
        }

        /// <see cref="object.GetHashCode()"/>
        public override int GetHashCode()
        {
            // Every byte is folded in order, so the same bytes in a different order usually hash
            // differently. An empty Valor returns the seed 0. HashCode.Combine is seeded per
            // process, so do not persist these values.
            return Valor.Aggregate(0, (hash, item) => HashCode.Combine(hash, item));
        }

        /// <summary>
        /// Populates a <see cref="T:System.Runtime.Serialization.SerializationInfo" /> with the data that is needed to serialize the target object.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo" /> to populate with data.</param>
        /// <param name="context">The destination (see <see cref="T:System.Runtime.Serialization.StreamingContext" />) for this serialization.</param>
        /// <exception cref="T:System.Security.SecurityException">The caller does not have the required permission.
        /// </exception>
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Written as a plain byte[] copy under the key "Valor", which is the one the
            // deserialization constructor reads.
            info.AddValue<byte[]>(nameof(Valor), Valor.ToArray());
        }
    }
}
