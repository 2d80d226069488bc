// Stand-in for the maker's Solribex.Mathematics.Model library (no registry serves it),
// written from this library's calls: each quantity is a value with value equality and ==/!=.
using System;

namespace Solribex.Mathematics.Model.Dimensions.Area
{
    public readonly record struct Hectare(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Length
{
    public readonly record struct Metre(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Power
{
    public readonly record struct Horsepower(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Speed
{
    public readonly record struct KilometrePerHour(double Value);
}

namespace Solribex.Mathematics.Model.Dimensions.Time
{
    public readonly record struct Second(double Value);
}

namespace Solribex.Mathematics.Model.TimeDate
{
    public readonly record struct TimeOfDay(TimeSpan Value);
}
