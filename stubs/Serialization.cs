// Stand-in for the maker's Solribex.Serialization library (no registry serves it),
// written from the calls of Geometria.cs: read-only views, null-aware sequence equality
// and typed access to SerializationInfo.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.Serialization;

namespace Solribex.Serialization
{
    public static class SerializationExtensions
    {
        /// <summary>A read-only view of <paramref name="array"/> whose hash code follows its elements,
        /// so that it agrees with <see cref="NullableSequenceEqual{T}"/>.</summary>
        public static IReadOnlyList<T> UseAsReadOnly<T>(this T[] array)
        {
            return new ReadOnlySequence<T>(array);
        }

        public static bool NullableSequenceEqual<T>(this IEnumerable<T> first, IEnumerable<T> second)
        {
            if (first is null || second is null)
                return first is null && second is null;

            return first.SequenceEqual(second);
        }

        public static T GetValue<T>(this SerializationInfo info, string name)
        {
            return (T)info.GetValue(name, typeof(T));
        }

        public static void AddValue<T>(this SerializationInfo info, string name, T value)
        {
            info.AddValue(name, value, typeof(T));
        }

        private sealed class ReadOnlySequence<T> : ReadOnlyCollection<T>
        {
            public ReadOnlySequence(T[] array) : base(array)
            {
            }

            public override int GetHashCode()
            {
                var hash = new HashCode();
                foreach (var item in this)
                    hash.Add(item);
                return hash.ToHashCode();
            }
        }
    }
}
