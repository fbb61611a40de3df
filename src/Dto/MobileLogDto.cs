/*
 * Carries device and app report fields from JSON and turns them into a structured log entry.
 * GetLogMessageTemplate builds one named placeholder per property, and GetLogProperties returns
 * the values in the same property order.
 */
using System.Linq;
using System.Text.Json.Serialization;

namespace Oblevel.NextFIS.Shared.Dto;

public class MobileLogDto
{
    /// <summary>
    /// String fields default to empty, so fields absent from the JSON log as empty text rather than
    /// null.
    /// </summary>
    public string AppVersionCode { get; set; } = string.Empty;

    public string UserName { get; set; } = string.Empty;

    public string LogCat { get; set; } = string.Empty;

    public string AppVersionName { get; set; } = string.Empty;

    public string StackTrace { get; set; } = string.Empty;

    public string ReportId { get; set; } = string.Empty;

    public string PhoneModel { get; set; } = string.Empty;

    public string AndroidVersion { get; set; } = string.Empty;

    [JsonPropertyName("Brand")]
    public string DeviceBrand { get; set; } = string.Empty;

    public string BuildConfig { get; set; } = string.Empty;

    public string DeviceId { get; set; } = string.Empty;

    public string SharedPreferences { get; set; } = string.Empty;

    public System.DateTime UserCrashDate { get; set; }

    public System.DateTime UserAppStartDate { get; set; }

    public static string GetLogMessageTemplate()
    {
        // With properties A and B, the template is "{A},{B}". Placeholders use C# names, so
        // DeviceBrand stays DeviceBrand even though JSON calls it Brand.
        var properties = typeof(MobileLogDto).GetProperties().Select(propertyInfo => propertyInfo.Name);
        return string.Join(",", properties.Select(s => "{" + s + "}"));
    }

    public object[] GetLogProperties()
    {
        var properties = typeof(MobileLogDto).GetProperties();
        // Values follow the same GetProperties order as the template, so the nth value fills the
        // nth placeholder.
        return properties.Select(s => s.GetValue(this)).ToArray();
    }
}
