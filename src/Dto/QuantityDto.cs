/*
 * An amount paired with a unit name. ToString joins them with a space, so 2.5 and kg give "2.5
 * kg".
 */
using System.ComponentModel.DataAnnotations;

namespace Oblevel.NextFIS.Shared.Dto;

public class QuantityDto
{
    public QuantityDto()
    {
    }

    public QuantityDto(decimal amount, string unit)
    {
        Amount = amount;
        Unit = unit;
    }

    public decimal Amount { get; set; }

    /// <summary>
    /// Validation rejects a null Unit but accepts an empty one.
    /// </summary>
    [Required(AllowEmptyStrings = true)]
    public string Unit { get; set; }

    public override string ToString()
    {
        return $"{Amount} {Unit}";
    }
}
