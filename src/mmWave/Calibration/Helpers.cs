using System;

namespace Keysight.LORROVIK.mmWave.Calibration
{
    /// <summary>
    /// Numeric helpers for calibration data.
    /// </summary>
    public static class Helpers
    {
        /// <summary>
        /// Returns a value indicating of either double values are near one another.
        /// </summary>
        /// <remarks>
        /// Assumes an epsilon of 1e-9.
        /// </remarks>
        /// <param name="lhs">The left hand side argument.</param>
        /// <param name="rhs">The right hand side argument.</param>
        /// <returns>Returns <see langword="true" /> if the values differ by less than 1e-9.</returns>
        public static bool IsNearlyEqual (this double lhs, double rhs)
        {
            // The test is strict, so values exactly 1e-9 apart are not equal. The tolerance is
            // absolute and does not scale with magnitude.
            return Math.Abs(lhs - rhs) < 1e-9;
        }

        /// <summary>
        /// Returns a value indicating of either double values are near one another.
        /// </summary>
        /// <param name="lhs">The left hand side argument.</param>
        /// <param name="rhs">The right hand side argument.</param>
        /// <param name="epsilon">The tolerance.</param>
        /// <returns>Returns <see langword="true" /> if the values match the specified epsilon.</returns>
        public static bool IsNearlyEqual(this double lhs, double rhs, double epsilon)
        {
            // An epsilon of zero or less always gives false.
            return Math.Abs(lhs - rhs) < epsilon;
        }
        /// <summary>
        /// Performs a binary search.
        /// </summary>
        /// <param name="data">The data to search.</param>
        /// <param name="value">The value to find.</param>
        /// <param name="index1">The index1.</param>
        /// <param name="index2">The index2.</param>
        /// <param name="clip">if set to <c>true</c> [clip].</param>
        public static void BinarySearch(double[] data, double value, out int index1, out int index2, bool clip = true)
        {
            index1 = -1;
            index2 = -1;
            if (data == null || data.Length == 0)
            {
                return;
            }
            if (!clip)
            {
                // Without clipping, a value outside the data range leaves both indices at -1.
                if (value < data[0] || value > data[data.Length - 1]) return;
            }

            var low = 0;
            var high = data.Length - 1;

            unsafe
            {
                // Pinning lets pointer reads skip bounds checks; the project must allow unsafe
                // code.
                fixed (double* d = &data[0])
                {
                    if (value <= *d)
                    {
                        index1 = low;
                        index2 = low;
                    }
                    else if (value >= d[high])
                    {
                        index1 = high;
                        index2 = high;
                    }
                    else
                    {
                        // Keeps d[low] < value < d[high] until the two indices are adjacent.
                        while (low < high - 1)
                        {
                            var mid = (low + high) / 2;
                            var val = d[mid];

                            if (value > val)
                            {
                                low = mid;
                            }
                            else if (value < val)
                            {
                                high = mid;
                            }
                            else
                            {
                                low = high = mid;
                                break;
                            }
                        }

                        // An exact hit on either bound collapses the pair onto that index.
                        if (low != high)
                        {
                            //There is always a possibility the low or high matches exactly
                            if (value.Equals(d[low]))
                            {
                                high = low;
                            }
                            else if (value.Equals(d[high]))
                            {
                                low = high;
                            }
                            else if ((value > d[high]) && (high < data.Length - 1))
                            {
                                low++;
                                high++;
                            }
                        }
                        index1 = low;
                        index2 = high;
                    }
                }
            }
        }

        /// <summary>
        /// Linears the interpolation.
        /// </summary>
        /// <param name="x0">The x0.</param>
        /// <param name="x1">The x1.</param>
        /// <param name="y0">The y0.</param>
        /// <param name="y1">The y1.</param>
        /// <param name="x">The x.</param>
        /// <returns>System.Double.</returns>
        public static double LinearInterpolation(double x0, double x1, double y0, double y1, double x)
        {
            // x0 and x1 may come in either order, but x must lie between them. Example: x0=10,
            // x1=20, y0=1, y1=3, x=15 gives 2.
            if (x0 < x1)
            {
                if (x < x0 || x > x1)
                {
                    throw new Exception(string.Format("Invalid value {0} to interpolate over the range [{1},{2}]", x, x0,x1));
                }
            }
            else
            {
                if (x < x1 || x > x0)
                {
                    throw new Exception(string.Format("Invalid value {0} to interpolate over the range [{1},{2}]", x, x0, x1));
                }
            }

            // Bounds within 1e-6 would divide by nearly zero, so y1 is returned instead.
            if (Math.Abs(x0 - x1) < 1e-6)
            {
                return y1;
            }
            return y0 + (y1 - y0) * (x - x0) / (x1 - x0);
        }
    }
}
