/*
 * Treats a null sequence and a sequence with no elements alike, returning true for both.
 */
using System.Collections.Generic;
using System.Linq;

namespace Oblevel.NextFIS.Shared.Extensions
{
    public static class EnumerableExtensions
    {
        public static bool IsNullOrEmpty<T>(this IEnumerable<T> collection)
        {
            return collection == null || !collection.Any();
        }
    }
}
