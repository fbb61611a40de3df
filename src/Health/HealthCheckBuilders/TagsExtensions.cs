/*
 * Returns the caller's tags plus each default tag not already present, e.g. ["db"] with "database"
 * gives ["db", "database"]; null tags start as an empty list.
 */
using System.Collections.Generic;
using System.Linq;

namespace Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

public static class TagsExtensions
{
    public static IEnumerable<string> MergeTags(this IEnumerable<string> tags, params string[] defaultTags)
    {
        var tagList = tags?.ToList() ?? [];
        tagList.AddRange(defaultTags.Where(s => !tagList.Contains(s)));
        return tagList;
    }
}
