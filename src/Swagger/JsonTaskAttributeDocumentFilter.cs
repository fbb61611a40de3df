/*
 * Generates a schema for each type from TaskAttributeJsonService.GetJsonTypes into the schema
 * repository, so those types appear in the document even when no endpoint references them.
 */
using Oblevel.NextFIS.Shared.Domain.Services;
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;


namespace Oblevel.NextFIS.Shared.Swagger
{
    public class JsonTaskAttributeDocumentFilter : IDocumentFilter
    {
        public void Apply(OpenApiDocument swaggerDoc, 
            DocumentFilterContext context)
        {
            foreach(var jsonType in TaskAttributeJsonService.GetJsonTypes())
            {
                context.SchemaGenerator.GenerateSchema(jsonType, context.SchemaRepository);
            }
        }
    }
}
