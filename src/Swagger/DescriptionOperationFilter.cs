/*
 * Copies the descriptions from SwaggerResponse attributes on a controller action into the matching
 * responses of that action's generated OpenAPI operation.
 */
namespace Oblevel.NextFIS.Shared.Swagger
{
    using Microsoft.AspNetCore.Mvc.Controllers;
    using Microsoft.OpenApi.Models;
    using Swashbuckle.AspNetCore.Annotations;
    using Swashbuckle.AspNetCore.SwaggerGen;
    using System.Linq;

    /// <summary>
    /// Add descriptions for different status codes.
    /// </summary>
    public class DescriptionOperationFilter : IOperationFilter
    {
        /// <summary>
        /// Add Swagger descriptions to the response object.
        /// </summary>
        /// <param name="operation">The OpenAPI Operation.</param>
        /// <param name="context">The operation filter context.</param>
        public void Apply(OpenApiOperation operation, OperationFilterContext context)
        {
            // Only controller actions have a MethodInfo to read attributes from; any other
            // endpoint leaves the operation unchanged.
            if (context.ApiDescription.ActionDescriptor is not ControllerActionDescriptor controllerActionDescriptor)
            {
                return;
            }

            // inherit: true also collects attributes from the base declarations of overridden
            // methods.
            var actionAttributes = controllerActionDescriptor.MethodInfo.GetCustomAttributes(inherit: true);

            foreach (var attribute in actionAttributes)
            {
                switch (attribute)
                {
                    case SwaggerResponseAttribute responseAttribute:
                        // Responses are keyed by the status code as a string, so 404 matches
                        // "404". When no response matches, FirstOrDefault returns a default pair
                        // whose Value is null.
                        var responseType = operation.Responses
                                                    .FirstOrDefault(r => r.Key == responseAttribute.StatusCode.ToString());
                        // A status code with no generated response, or an empty attribute
                        // description, keeps the existing description.
                        if (responseType.Value != null && !string.IsNullOrEmpty(responseAttribute.Description))
                        {
                            responseType.Value.Description = responseAttribute.Description;
                        }
                        break;
                }
            }
        }
    }
}
