using System;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using static Microsoft.Extensions.Configuration.ConfigurationBinder;

namespace Oblevel.NextFIS.Shared.Services
{
    /// <summary>
    /// Implementation of IClientService for logging errors and informational messages
    /// with some additional informations as Client and Api Version (received via http headers)
    /// </summary>
    public class ClientService : IClientService
    {
        private readonly ILogger<ClientService> _logger;
        private readonly IHttpContextAccessor _httpContextAccessor;
        private readonly IConfiguration _configuration;

        public ClientService(ILogger<ClientService> logger, IHttpContextAccessor httpContextAccessor, IConfiguration configuration)
        {
            _logger = logger;
            _httpContextAccessor = httpContextAccessor;
            _configuration = configuration;
        }

        /// <summary>
        /// Function for logging and error message, with additional informations that are specific to the client, api that send the request.
        /// </summary>
        /// <param name="exception">Error that has happened</param>
        /// <param name="status">Status of the HTTP goning back to the client</param>
        public void LogError(Exception exception, int? status)
        {
            // Both values are resolved before the scope opens, so every entry inside it carries
            // the same client and version.
            var client = ResolveClient();
            var apiVersion = ResolveApiVersion();
            using (_logger.BeginScope("{Status}, {Client}, {ApiVersion}", status, client, apiVersion))
            {
                // A missing status or a server error logs the full exception with stack trace;
                // client errors log only the message. The message is a value, not a template.
                if (!status.HasValue || status >= 500)
                    _logger.LogError(exception, "{Message}", exception.Message);
                else
                    _logger.LogError("{Message}", exception.Message);
            }
        }

        /// <summary>
        /// Function for logging an informational message, with additional informations that are specific to the client, api that send the request.
        /// </summary>
        /// <param name="message">Informational message</param>
        public void LogInformation(string message)
        {
            var client = ResolveClient();
            var apiVersion = ResolveApiVersion();
            using (_logger.BeginScope("{Client}, {ApiVersion}", client, apiVersion))
            {
                // The message itself is the template; client and apiVersion fill any placeholders
                // it names.
                _logger.LogInformation(message, client, apiVersion);
            }
        }
    
        /// <summary>
        /// Determine the Client based on the request Headers
        /// </summary>
        private string ResolveClient()
        {
            // HttpContext is read without a null check, so this must only run while a request is
            // in progress.
            var headerClient = string.Empty;
            if (_httpContextAccessor.HttpContext.Request.Headers.TryGetValue( "X-Client",
                out var headerClientValue))
                headerClient = headerClientValue;

            // Without X-Client, the Android version header names the client, e.g. "Android:3.2";
            // with it, X-Version is appended, e.g. "Web:1.4".
            if (string.IsNullOrEmpty(headerClient))
            {
                if (_httpContextAccessor.HttpContext.Request.Headers.TryGetValue( "X-Android-Client-Version", 
                    out var androidClientValue)) 
                    return $"Android:{androidClientValue}";
            }
            else if (_httpContextAccessor.HttpContext.Request.Headers.TryGetValue( "X-Version", 
                out var clientVersionValue)) 
                headerClient = $"{headerClient}:{clientVersionValue}";
            
            // Without any of the headers the client is an empty string.
            return headerClient;
        }

        /// <summary>
        /// Determine the Api Version based on request
        /// </summary>
        private string ResolveApiVersion() => _configuration.GetValue<string>("MobileVersion", string.Empty);
    }
}
