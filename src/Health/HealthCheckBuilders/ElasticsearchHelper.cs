/*
 * Finds the Elasticsearch sink in the Serilog WriteTo configuration array and returns its nodeUris
 * argument, or null when no entry has that exact Name.
 */
using Microsoft.Extensions.Configuration;
using System.Linq;

namespace Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

public static class ElasticsearchHelper
{
    public static string GetElasticSearchUrlFromSerilog(this IConfiguration configuration)
    {
        var writeToElementsRaw = configuration.GetSection("Serilog:WriteTo").Get<WriteToSectionItem[]>();
        var writeTosList = (writeToElementsRaw ?? []).ToList();

        var elasticItem = writeTosList.FirstOrDefault(f => f.Name == "Elasticsearch");
        // The list position is the configuration key index, e.g. position 1 reads
        // Serilog:WriteTo:1:Args:nodeUris.
        var itemIndex = elasticItem != null ? writeTosList.IndexOf(elasticItem) : -1;
        
        if (itemIndex >= 0)
            return configuration[$"Serilog:WriteTo:{itemIndex}:Args:nodeUris"];

        return null;
    }

    private class WriteToSectionItem
    {
        public string Name { get; set; } = string.Empty;
    }
}
