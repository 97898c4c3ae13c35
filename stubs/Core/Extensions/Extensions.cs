// Stand-in for the missing framework (Welririx.Core.Extensions): comparisons of quantities that treat
// floating-point noise as equal, and a membership test on any value.
using System;
using System.Linq;

namespace Welririx.Core.Extensions
{
    public static class NumberExtensions
    {
        /// <summary>Two numbers closer than this are equal.</summary>
        public const double Tolerance = 1e-9;

        /// <summary>-1 when value is less than other, 0 when they are equal within the tolerance, 1 when greater.</summary>
        public static int CompareAbsTolerance(this double value, double other) =>
            Math.Abs(value - other) < Tolerance ? 0 : (value < other ? -1 : 1);

        public static int CompareAbsTolerance(this decimal value, decimal other) => CompareAbsTolerance((double)value, (double)other);

        public static int CompareAbsTolerance(this int value, double other) => CompareAbsTolerance((double)value, other);
    }

    public static class ObjectExtensions
    {
        /// <summary>True when value equals one of values.</summary>
        public static bool In<T>(this T value, params T[] values) => values.Contains(value);
    }
}
