/*
 * A quantity counts as blank when it is null, or when its amount is zero and its unit is null or
 * empty.
 */
namespace Oblevel.NextFIS.Shared.Dto;

public static class QuantityDtoExtensions
{
    public static bool IsBlank(this QuantityDto quantity) =>
        quantity == null ||
        quantity.Amount == 0 && (quantity.Unit == null || quantity.Unit == string.Empty);
}
