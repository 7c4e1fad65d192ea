/*
 * Returns a new array holding length elements of source, copied from position index onward.
 */
using System;

namespace Utility
{
    public static class ArrayExtensions
    {
        public static T[] SubArray<T>(this T[] source, int index, int length)
        {
            T[] res = new T[length];
            Array.Copy(source, index, res, 0, length);
            return res;
        }
    }
}
