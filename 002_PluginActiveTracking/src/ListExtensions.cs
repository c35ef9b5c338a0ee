/*
 * Splits a list into consecutive chunks by index: with a chunk size of 3, seven items give chunks
 * of 3, 3 and 1, and a size of 0 throws.
 */
using System.Collections.Generic;
using System.Linq;

namespace Plugin.ActiveTracking
{
    public static class ListExtensions
    {
        public static List<List<T>> ChunkBy<T>(this List<T> source, int chunkSize) =>
            source.Select((x, i) => new { Index = i, Value = x })
                  .GroupBy(x => x.Index / chunkSize)
                  .Select(x => x.Select(v => v.Value).ToList())
                  .ToList();
    }
}
