using System;

namespace SytaRel
{
    /// <summary>
    /// Contains common math functions not found in system.Math
    /// </summary>
    public static class MathUtil
    {
        /// <summary>
        /// Compares two doubles and returns a value indicating whether one
        /// is less than, equal to, or greater than the other
        /// </summary>
        /// <param name="d1">The first double to compare</param>
        /// <param name="d2">The second double to compare</param>
        /// <param name="decimalaccuracy">Decimalaccuracy = 1e5 if accurate to within 0.00001</param>
        /// <returns>-1 if d1 is less than d2, 0 if equal within boundary, 1 if d1 is greater then d2</returns>
        /// <reference>http://stackoverflow.com/questions/4514684/epsilon-and-double-comparison</reference>
        /// <remarks>
        /// It often happens that you need to test values for "equality", within some 
        /// margin. As is often pointed out, you need to take the magnitude of the 
        /// numbers into account when testing for equality. For instance, 1.0 and 1.01 
        /// are close but not particularly close in any absolute sense whereas 
        /// 1E+200 and 1.01E+200 are "closer" in a relative sense.
        /// </remarks>
        public static int CompareTo(double d1, double d2, int decimalaccuracy)
        {
            double d01 = decimalaccuracy * d1;
            d01 = Math.Floor(d01);
            double d02 = decimalaccuracy * d2;
            d02 = Math.Floor(d02);
            // Values closer than 1/decimalaccuracy count as equal. With 1000, 1.0004 and 1.0
            // return 0. Otherwise the floored scaled values differ, so the result is never 0.
            return Math.Abs(d1 - d2) * decimalaccuracy < 1 ? 0 : d01.CompareTo(d02);
        }


        /// <summary>
        /// Compares two doubles and returns a value that indicates whether  
        /// one is equal to the other
        /// </summary>
        /// <param name="d1">The first double to compare</param>
        /// <param name="d2">The second double to compare</param>
        /// <param name="decimalaccuracy">Decimalaccuracy = 1e5 if accurate to within 0.00001</param>
        /// <returns>False  if d1 is not equal to d2, True if d1 is equal to d2</returns>
        /// <reference>http://stackoverflow.com/questions/4514684/epsilon-and-double-comparison</reference>
        /// <remarks>
        /// It often happens that you need to test values for "equality", within some 
        /// margin. As is often pointed out, you need to take the magnitude of the 
        /// numbers into account when testing for equality. For instance, 1.0 and 1.01 
        /// are close but not particularly close in any absolute sense whereas 
        /// 1E+200 and 1.01E+200 are "closer" in a relative sense.
        /// </remarks>
        public static bool Equals(double d1, double d2, int decimalaccuracy)
        {

            double d01 = decimalaccuracy * d1;
            d01 = Math.Floor(d01);
            double d02 = decimalaccuracy * d2;
            d02 = Math.Floor(d02);
            // Uses the same test as CompareTo, so the two methods always agree on equality.
            int i = Math.Abs(d1 - d2) * decimalaccuracy < 1 ? 0 : d01.CompareTo(d02);
            if (i == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }


        /// <summary>
        /// Determines whether IComparable item is largest in values
        /// </summary>
        /// <typeparam name="T">Generic type with IComparable Interface</typeparam>
        /// <param name="values">Set of items of same type with 
        /// IComparable interface</param>
        /// <returns>Single most IComparable item in values</returns>
        public static T Max<T>(params T[] values) where T : IComparable
        {
            // An empty array throws IndexOutOfRangeException. On ties, the first of the equal
            // items is kept.
            T max = values[0];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                if (values[i].CompareTo(max) > 0)
                {
                    max = values[i];
                }
            }
            return max;
        }


        /// <summary>
        /// Determines whether IComparable item is smallest in values
        /// </summary>
        /// <typeparam name="T">Generic type with IComparable Interface</typeparam>
        /// <param name="values">Set of items of same type with 
        /// IComparable interface</param>
        /// <returns>Single most IComparable item in values</returns>
        public static T Min<T>(params T[] values) where T : IComparable
        {
            // An empty array throws IndexOutOfRangeException. On ties, the first of the equal
            // items is kept.
            T min = values[0];
            for (int i = 0; i < values.GetLength(0); i++)
            {
                if (values[i].CompareTo(min) < 0)
                {
                    min = values[i];
                }
            }
            return min;
        }


        /// <summary>
        /// Counts the number of true comparisons in a list of corresponding booleans.
        /// </summary>
        /// <param name="values">set of boolean values</param>
        /// <returns>quantity of 'true' items in values</returns>
        public static int CountTrues(params bool[] values)
        {
            int Trues = 0;
            for (int i = 0; i < values.GetLength(0); i++)
            {
                if (values[i])
                {
                    Trues++;
                }
            }
            return Trues;
        }


        /// <summary>
        /// Converts from degrees to radians
        /// </summary>
        /// <param name="degrees">Degrees</param>
        /// <returns>Radians</returns>
        public static double DegreesToRadians(double degrees)
        {
            return Math.PI * (degrees / 180);
        }


        /// <summary>
        /// Converts from Radians to Degrees
        /// </summary>
        /// <param name="radians">Radians</param>
        /// <returns>Degrees</returns>
        public static double RadiansToDegrees(double radians)
        {
            return (radians / Math.PI) * 180;
        }


        /// <summary>
        /// Find Closest row from comparison 
        /// </summary>
        /// <typeparam name="T">Convertable and Comparable type</typeparam>
        /// <param name="arr">2-D data set where 2nd index is column number</param>
        /// <param name="compareVal">comparison value of type T</param>
        /// <param name="column">column number</param>
        /// <returns>row number for value</returns>
        public static int FindClosestRowInRange<T>(T[,] arr, T compareVal, int column) where T : IComparable, IConvertible
        {
            // Expects the column to be sorted. It returns at the first row where the comparison
            // changes side, picking the nearer neighbour. For column {10, 20, 30}, 24 gives row 1
            // and 27 gives row 2. A value below row 0 gives 0.
            int? loc = null;
            for (int i = 0; i < arr.GetLength(0); i++)
            {
                int CurrentLocation = compareVal.CompareTo(arr[i, column]);
                if (CurrentLocation < 0)
                {
                    if (!loc.HasValue)
                    {
                        if (i == 0)
                        {
                            return 0;
                        }
                        else
                        {
                            loc = CurrentLocation;
                        }
                    }
                    else if (loc != CurrentLocation || !loc.HasValue)
                    {
                        return MathUtil.ComparisonSwitches(i, arr[i - 1, column], arr[i, column], compareVal);
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (CurrentLocation == 0)
                {
                    return i;
                }
                else
                {
                    if (!loc.HasValue)
                    {
                        loc = CurrentLocation;
                    }
                    else if (loc != CurrentLocation || !loc.HasValue)
                    {
                        return MathUtil.ComparisonSwitches<T>(i, arr[i - 1, column], arr[i, column], compareVal);
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            // A value past every row gives the last row. An empty array gives -1.
            return arr.GetLength(0) - 1;
        }


        /// <summary>
        /// FIND CLOSEST ROW FROM COMPARISON for 1-D data set
        /// </summary>
        /// <typeparam name="T">convertable and Comparable type</typeparam>
        /// <param name="arr">1-D data set</param>
        /// <param name="compareVal">comparison value of type T</param>
        /// <returns>row number for value</returns>
        public static int FindClosestRowInRange<T>(T[] arr, T compareVal) where T : IComparable, IConvertible
        {
            // Same search as the 2-D overload, run over a plain array.
            int? loc = null;
            for (int i = 0; i < arr.GetLength(0); i++)
            {
                int CurrentLocation = compareVal.CompareTo(arr[i]);
                if (CurrentLocation < 0)
                {
                    if (loc == null)
                    {
                        if (i == 0)
                        {
                            return 0;
                        }
                        else
                        {
                            loc = CurrentLocation;
                        }
                    }
                    else if (loc != CurrentLocation || loc == null)
                    {
                        return MathUtil.ComparisonSwitches(i, arr[i - 1], arr[i], compareVal);
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (CurrentLocation == 0)
                {
                    return i;
                }
                else
                {
                    if (loc == null)
                    {
                        loc = CurrentLocation;
                    }
                    else if (loc != CurrentLocation || loc == null)
                    {
                        /*Finds which value is closer to the comparison value
                        , then increases loop counter for new row*/
                        return MathUtil.ComparisonSwitches<T>(i, arr[i - 1], arr[i], compareVal);
                    }
                    else
                    {
                        continue;
                    }
                }
            }
            return arr.GetLength(0) - 1;
        }

        private static int ComparisonSwitches<T>(int i, T a, T b,
             T compareVal) where T : IComparable, IConvertible
        {
            // The conversions use the current thread's culture.
            double doubleval = compareVal.ToDouble(System.Threading.Thread.CurrentThread.CurrentCulture);
            double da = a.ToDouble(System.Threading.Thread.CurrentThread.CurrentCulture);
            double db = b.ToDouble(System.Threading.Thread.CurrentThread.CurrentCulture);
            /*Finds which value is closer to the comparison value
            , then increases loop counter for new row*/
            if (Math.Abs(doubleval - da) > Math.Abs(doubleval - db))
            {
                return i;
            }
            else
            {
                // If both neighbours are equally close, the lower row wins. With rows 20 and 30,
                // the value 25 gives i - 1.
                return i - 1;
            }
        }
    }
}
