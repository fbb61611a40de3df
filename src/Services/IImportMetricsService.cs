/*
 * Declares error counting for imports, split by the kind of imported data.
 */
namespace Oblevel.NextFIS.Shared.Services;

public interface IImportMetricsService
{
    /// <summary>
    /// Omitting the count records a single error.
    /// </summary>
    void IncrementErrors(ImportDataType importType, int numberOfErrors = 1);
}

public enum ImportDataType
{
    Partners,
    Products,

}
