// Stand-in for the maker's Solribex.Serialization library (no registry serves it),
// written from the calls of Geometria.cs: read-only views, null-aware sequence equality
// and typed access to SerializationInfo.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace Solribex.Serialization
{
    public static class SerializationExtensions
    {
        public static IReadOnlyList<T> UseAsReadOnly<T>(this T[] array)
        {
            return Array.AsReadOnly(array);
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
    }
}
