using System.Text.Json.Serialization;
using Oblevel.NextFIS.Shared.Swagger;
using Microsoft.AspNetCore.Mvc;

namespace Oblevel.NextFIS.Shared.Exceptions;

/// <summary>
/// Problem details with additional custom fields.
/// </summary>
public class ApiProblemDetails : ProblemDetails
{
    /// <summary>
    /// Special code for this response to be handled on the client.
    /// </summary>
    [JsonPropertyName("code")]
    [StringAsEnum(typeof(ApiErrorCodes))]
    public string Code { get; set; }
}
