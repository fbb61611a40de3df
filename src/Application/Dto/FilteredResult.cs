/*
 * Pairs a sequence of reference-type items with a separately set total count.
 */
using System.Collections.Generic;

namespace Oblevel.NextFIS.Shared.Application.Dto
{
    public class FilteredResult<T> where T : class
    {
        public int TotalCount { get; set; }
        public IEnumerable<T> Data { get; set; }
    }
}
