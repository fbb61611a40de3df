namespace Oblevel.NextFIS.Shared.Swagger
{
    using Microsoft.OpenApi.Models;
    using Swashbuckle.AspNetCore.SwaggerGen;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Add OpenAPI definitions for endpoint that returns version number.
    /// </summary>
    public class VersionDocumentFilter : IDocumentFilter
    {
        // ==== PATH ==== //
        private const string _name = "Version";//Group name in swagger
        /// <summary>
        /// Client generators take the method name from this id, so renaming it changes generated
        /// client code.
        /// </summary>
        private const string _operationId = "GetVersion";//Operation id used as Method name in client API generation
        private const string _summary = "Get System Version";
        private const string _description = "Get the version of the system. If the system is OK, status 200 will be returned.";

        // ==== RESPONSE CODES ==== //
        private const string _okCode = "200";
        private const string _okDescription = "Success";

        private const string _notOkCode = "500";
        private const string _notOkDescription = "Internal Server Error";

        // ==== TYPE ==== //
        private const string _typeString = "string";
        /// <summary>
        /// The version is returned as plain text, so the 200 response declares a bare string schema
        /// rather than JSON.
        /// </summary>
        private const string _applicationText = "text/plain";

        /// <summary>
        /// This path must not match any controller route, or Swagger fails to start because of the
        /// duplicate path.
        /// </summary>
        private readonly string _path;

        /// <summary>
        /// Initialize VersionDocumentFilter.
        /// </summary>
        /// <param name="path">Path of the version endpoint.</param>
        public VersionDocumentFilter(string path) => _path = path;

        /// <summary>
        /// Add version path to the OpenAPI document.
        /// </summary>
        /// <param name="swaggerDoc">OpenAPI document.</param>
        /// <param name="context">The document filter context.</param>
        public void Apply(OpenApiDocument swaggerDoc, DocumentFilterContext context)
        {
            // Programatvally add the Version Endpoint, to tell API Client Generator what to expect and what it will return.
            // This must not overlap with the actual Controller Endpoints , or a conflict will occure in Swagger initialization

            ApplyVersionPath(swaggerDoc);
        }

        /// <summary>
        /// The version operation exists only in the document; the endpoint serving it must be
        /// mapped separately.
        /// </summary>
        private void ApplyVersionPath(OpenApiDocument swaggerDoc)
        {
            if (swaggerDoc != null)
            {
                // Paths.Add throws if the path is already present, e.g. when a controller exposes
                // the same route.
                swaggerDoc.Paths.Add(_path,
                    new OpenApiPathItem
                    {
                        Operations = new Dictionary<OperationType, OpenApiOperation>()
                        {
                                { OperationType.Get,
                                    new OpenApiOperation
                                    {
                                        Summary = _summary,
                                        Description = _description,
                                        OperationId = _operationId,
                                        Tags = new List<OpenApiTag> { new OpenApiTag { Name = _name } },
                                        Responses = new OpenApiResponses
                                        {
                                            { _okCode,
                                                new OpenApiResponse
                                                {
                                                    Description = _okDescription,
                                                    Content = new Dictionary<string,OpenApiMediaType>
                                                    {
                                                        { _applicationText,
                                                            new OpenApiMediaType
                                                            {
                                                                Schema = new OpenApiSchema
                                                                {
                                                                    Type = _typeString
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            },

                                            { _notOkCode, new OpenApiResponse { Description = _notOkDescription } }
                                        }
                                    }
                                }
                        }
                    });
            }
        }
    }
    // https://github.com/domaindrivendev/Swashbuckle.AspNetCore#add-document-filters
}
