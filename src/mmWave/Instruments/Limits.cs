/*
 * Inclusive minimum-to-maximum range for comparable values, with clipping into the range and a
 * readable message built on the IsWithin extension.
 */
using System;

namespace Keysight.LORROVIK.mmWave
{
    public class LimitsImpl<T> : ILimits<T> where T : IComparable
    {
        public LimitsImpl(T min, T max, string name = "")
        {
            Minimum = min;
            Maximum = max;
            Name = name;
        }

        public T Maximum { get; }

        public T Minimum { get; }

        public string Name { get; }

        public T Clip(T requestedValue)
        {
            if (requestedValue.IsWithin(this))
            {
                return requestedValue;
            }
            // Out of range but not below Minimum means above Maximum; with limits 0 to 10, 15
            // clips to 10 and -3 clips to 0.
            if (requestedValue.CompareTo(Minimum) >= 0)
            {
                return Maximum;
            }
            return Minimum;
        }
    }

    public static class LimitsExtensions
    {
        public static bool IsWithin<T>(this T val, ILimits<T> limits) where T : IComparable
        {
            return val.CompareTo(limits.Minimum) >= 0 && !(val.CompareTo(limits.Maximum) > 0);
        }

        public static string GetReadableString<T>(this ILimits<T> limits, T value) where T : IComparable
        {
            // An in-range value leaves an empty slot where "not" would go, giving a double space.
            return string.Format("Value {0} is {1} within limits {2} - {3}", value, value.IsWithin(limits) ? "" : "not", limits.Minimum, limits.Maximum);
        }
    }
}
