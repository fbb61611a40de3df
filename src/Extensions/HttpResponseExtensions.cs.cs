using Microsoft.AspNetCore.Http;
using Microsoft.Net.Http.Headers;
using Microsoft.Extensions.Primitives;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class HttpResponseExtensions
{
    /// <summary>
    /// Only these CORS response headers survive ClearExceptCorsHeader; any other header set before
    /// the clear is dropped.
    /// </summary>
    private static readonly HashSet<string> _preservedHeaders = new()
    {
        // We need this so that GET request (or any other method except 'OPTIONS') made from a client not in the allowed origin does not succeed
        HeaderNames.AccessControlAllowCredentials,
        // Client retrieves these 3 after it does a 'preflight' request (using 'OPTIONS' method) and validates an allowed origin
        // Client then retrieves these to find out what is allowed and what is not
        HeaderNames.AccessControlAllowHeaders,
        HeaderNames.AccessControlAllowOrigin,
        HeaderNames.AccessControlAllowMethods,
    };

    //see https://github.com/dotnet/aspnetcore/issues/16241
    // and https://github.com/dotnet/aspnetcore/pull/43132
    // It seems that when a default (handled) 401 response occurs (we expect JwtBearerOptions.Events.OnChallenge to be null because we handle it with ApiAuthenticationMiddleware)
    // Response headers are cleared (ResponseExtensions.Clear(), but that does not preserve the CORS headers that were already added in UseCorsMiddleware)
    public static void ClearExceptCorsHeader(this HttpResponse response)
    {
        // The matching headers are copied into a list first because Clear empties the header
        // collection being enumerated.
        var preserved = response.Headers.Where(kv => _preservedHeaders.Contains(kv.Key)).ToList();
        // Clear also resets the status code and discards the buffered body, so both must be set
        // again after this call.
        response.Clear();
        foreach (var header in preserved)
        {
            response.Headers.Add(header);
        }
    }
}
