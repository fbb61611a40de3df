/*
 * Binds the Owner configuration section, where validation requires ExternalId.
 */
using System.ComponentModel.DataAnnotations;

namespace Oblevel.NextFIS.Shared.Configurations;

public class OwnerConfiguration
{
    public const string SectionName = "Owner";

    [Required]
    public string ExternalId { get; set; }
}
