/*
 * Health check that posts a login request with a fixed health-check username to the FIS API and
 * judges health by the reply status. The base URI is read from configuration once, at
 * construction, under the key passed in; HTTP clients come from the factory on each run, and
 * failures are logged and turned into Unhealthy results rather than thrown.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Diagnostics.HealthChecks;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

public class FisHealthCheck: IHealthCheck
{
    private readonly IHttpClientFactory _httpClientFactory;
    private readonly ILogger<FisHealthCheck> _logger;
    private readonly string _uriString;

    public FisHealthCheck(IHttpClientFactory httpClientFactory, IConfiguration configuration, ILogger<FisHealthCheck> logger, string fisUriKey)
    {
        _httpClientFactory = httpClientFactory;
        _logger = logger;
        _uriString = configuration[fisUriKey];
    }
    
    public async Task<HealthCheckResult> CheckHealthAsync(HealthCheckContext context, CancellationToken cancellationToken = new CancellationToken())
    {
        if (string.IsNullOrEmpty(_uriString))
            return HealthCheckResult.Unhealthy("Missing FIS URI string");

        try
        {
            var httpClient = _httpClientFactory.CreateClient();
            var json = JsonConvert.SerializeObject(new { username = "healthcheck", password = "" });
            using var content = new StringContent(
                json,
                Encoding.UTF8,
                "application/json");
            var uri = new Uri(_uriString + "/auth_a/login");
            using var response = await httpClient.PostAsync(uri, content, cancellationToken);

            // Both 200 and 400 count as healthy; any other status, such as 401 or 503, gives
            // Unhealthy.
            return (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.BadRequest) 
                ? HealthCheckResult.Healthy("Fis API is healthy") 
                : HealthCheckResult.Unhealthy("Fis API health check failed");
        }
        catch (HttpRequestException ex)
        {
            _logger.LogError(ex, "Fis API is unavailable. URI: {UriString}", _uriString);
            return HealthCheckResult.Unhealthy("Fis API is unavailable");
        }
        catch (TaskCanceledException ex)
        {
            // HttpClient timeouts and cancellation of the token both surface as
            // TaskCanceledException, so both are reported as a timeout.
            _logger.LogError(ex, "Fis API request timed out. URI: {UriString}", _uriString);
            return HealthCheckResult.Unhealthy("Fis API request timed out");
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, "Fis API check failed with exception. URI: {UriString}", _uriString);
            // Any other exception, such as a UriFormatException from an invalid configured URI,
            // has its message included in the result.
            return HealthCheckResult.Unhealthy($"Fis API check failed with exception: {ex.Message}");
        }
    }
}
