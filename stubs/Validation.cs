// Stand-in for the maker's Solribex.Validation library (no registry serves it),
// written from this library's calls: argument and state checks that throw the standard exceptions.
using System;

namespace Solribex.Validation
{
    public static class Requires
    {
        public static void NotNull<T>(T value, string parameterName)
        {
            if (value is null)
                throw new ArgumentNullException(parameterName);
        }

        public static void NotNullOrWhiteSpace(string value, string parameterName)
        {
            NotNull(value, parameterName);

            if (string.IsNullOrWhiteSpace(value))
                throw new ArgumentException("O valor não pode estar em branco.", parameterName);
        }

        public static void Argument(bool condition, string parameterName, string message)
        {
            if (!condition)
                throw new ArgumentException(message, parameterName);
        }
    }

    public static class Verify
    {
        public static void Operation(bool condition, string message)
        {
            if (!condition)
                throw new InvalidOperationException(message);
        }
    }
}
