/*
 * Array helpers for a linear search, last-element access and filling with one value.
 */
using System;

namespace LogParser.Utilities
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// Stops at the first element that Equals the value; a null value always gives false, and
        /// null elements are skipped.
        /// </summary>
        public static bool Contains(this Array me, object value)
        {
            bool retVal = false;
            if (value != null)
            {
                for (int i = 0; i < me.Length; i++)
                {
                    object elementValue = me.GetValue(i);
                    if (elementValue != null && elementValue.Equals(value))
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Gets the last element of the array.
        /// </summary>.
        public static object Last(this Array me)
        {
            // An empty array gives index -1, which GetValue rejects by throwing.
            int last = me.Length - 1;
            return me.GetValue(last);
        }

        public static void Set<T>(this T[] arr, T value)
        {
            for (int i = 0; i < arr.Length; i++)
                arr[i] = value;
        }

        public static void Set<T>(this T[] arr, T value, int startIndex, int length)
        {
            // Start 2 and length 3 sets indexes 2, 3 and 4; a range past the array end throws.
            var endIndex = startIndex + length;
            for (int i = startIndex; i < endIndex; i++)
                arr[i] = value;

        }
    }
}
