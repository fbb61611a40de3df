namespace Oblevel.NextFIS.Shared.Swagger
{
    using Microsoft.OpenApi.Models;
    using Swashbuckle.AspNetCore.SwaggerGen;
    using System;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// Filter for OpenAPI schema.
    /// </summary>
    public class DateTimeSchema : ISchemaFilter
    {
        /// <summary>
        /// Checks which properties need to be annotated with `date-time` format.
        /// </summary>
        /// <param name="schema">The OpenAPI schema.</param>
        /// <param name="context">The schema filter context.</param>
        public void Apply(OpenApiSchema schema, SchemaFilterContext context)
        {
            // Only properties carrying AsDateTimeAttribute are touched, so plain DateTime
            // properties keep whatever format the generator gave them.
            var dateTimeProps = context.Type.GetProperties()
                .Where(prop => (prop.PropertyType == typeof(DateTime) || prop.PropertyType == typeof(DateTime?))
                    && prop.GetCustomAttributes(typeof(AsDateTimeAttribute), false).Any());

            foreach (var dateTimeProp in dateTimeProps)
            {
                // The schema key is assumed to be the camelCase property name, e.g. "CreatedAt"
                // becomes "createdAt"; a differently named schema property would not be found by
                // the indexer.
                schema.Properties[FirstLower(dateTimeProp.Name)].Format = "date-time";
            }
        }

        /// <summary>
        /// Transform the first character of a give string to lower case.
        /// </summary>
        /// <param name="propertyName">The property in which the first letter is transformed to lower case.</param>
        /// <returns>Property name with the first letter transformed to lower case.</returns>
        private string FirstLower(string propertyName)
        {
            // An empty name would fail here, but reflected property names are never empty.
            var firstChar = char.ToLower(propertyName[0]);

            return $"{firstChar}{propertyName.Substring(1)}";
        }
    }
}
