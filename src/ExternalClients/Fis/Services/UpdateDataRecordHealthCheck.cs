using Oblevel.NextFIS.Shared.Health.HealthCheckBuilders;

namespace Oblevel.NextFIS.ExternalClients.Fis.Services;

/// <summary>
/// Checks that the FIS database, through which data is sent to FIS, answers.
/// </summary>
public class UpdateDataRecordHealthCheck : MariaDbHealthCheck
{
    public UpdateDataRecordHealthCheck(string connectionString) : base(connectionString)
    {
    }
}
