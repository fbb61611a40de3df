// Stand-in for the AddRabbitMQ registration of the AspNetCore.HealthChecks.Rabbitmq package: the
// version that NuGet serves here needs RabbitMQ.Client 7, and the library is on 6.8.1.
using Microsoft.Extensions.Diagnostics.HealthChecks;
using RabbitMQ.Client;

namespace Microsoft.Extensions.DependencyInjection;

public static class RabbitMQHealthCheckBuilderExtensions
{
    /// <summary>
    /// Also registers the connection factory for the URI as a Func&lt;ConnectionFactory&gt;, which
    /// the application resolves to open its connections.
    /// </summary>
    public static IHealthChecksBuilder AddRabbitMQ(this IHealthChecksBuilder builder, string rabbitConnectionString,
        SslOption sslOption = null, string name = "rabbitmq", HealthStatus? failureStatus = null,
        IEnumerable<string> tags = null, TimeSpan? timeout = null)
    {
        Func<ConnectionFactory> connectionFactory = () =>
        {
            var factory = new ConnectionFactory { Uri = new Uri(rabbitConnectionString) };
            if (sslOption != null)
                factory.Ssl = sslOption;
            return factory;
        };
        builder.Services.AddSingleton(connectionFactory);
        return builder.Add(new HealthCheckRegistration(name, _ => new RabbitMQHealthCheck(connectionFactory),
            failureStatus, tags, timeout));
    }

    private class RabbitMQHealthCheck(Func<ConnectionFactory> connectionFactory) : IHealthCheck
    {
        public Task<HealthCheckResult> CheckHealthAsync(HealthCheckContext context, CancellationToken cancellationToken = default)
        {
            try
            {
                using var connection = connectionFactory().CreateConnection();
                using var model = connection.CreateModel();
                return Task.FromResult(HealthCheckResult.Healthy());
            }
            catch (Exception ex)
            {
                return Task.FromResult(new HealthCheckResult(context.Registration.FailureStatus, exception: ex));
            }
        }
    }
}
