/*
 * Tests the exception helpers and the DTO rules. Create helpers return an exception and Validate
 * helpers throw one on a null resource. The theory funnels both paths into one exception, then
 * checks its message, its type and its ApiErrorCodes value. Further cases cover the missing amount
 * of loaded items, blank quantities, quantity text, the mobile log template and attribute values
 * that tell absent from present.
 */
using Oblevel.NextFIS.Shared.Dto;
using Oblevel.NextFIS.Shared.Exceptions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class RuleTests
{
    /// <summary>
    /// Each row gives a factory, the expected message and the expected code; a null code means a
    /// NotFoundException is expected instead of an UnprocessableException.
    /// </summary>
    public static TheoryData<Func<Exception>, string, ApiErrorCodes?> Errors => new()
    {
        { () => ErrorHelper.CreateNotFoundException<Order>(5), "Order with id 5 was not found.", null },
        { () => ErrorHelper.CreateNotFoundException<Order>("X-1"), "Order 'X-1' was not found.", null },
        { () => ErrorHelper.CreateResourceMissingException<Order>(5), "Order with id 5 was not found.", ApiErrorCodes.ResourceMissing },
        { () => ErrorHelper.CreateResourceMissingException<Order>("X-1"), "Order 'X-1' was not found.", ApiErrorCodes.ResourceMissing },
        { () => ErrorHelper.CreateMultipleResourceMissingException<Order>(new[] { 3, 7 }), "Order not found: 3, 7.", ApiErrorCodes.MultipleResourceMissing },
        { () => ErrorHelper.CreateMultipleResourceMissingException<Order>(new[] { "A", "B" }), "Order not found: A, B.", ApiErrorCodes.MultipleResourceMissing },
        { () => ErrorHelper.CreateUnprocessableException(ApiErrorCodes.UnitConversionFailed),
            "Unit conversion failed as the unit provided was either incorrect or could not be converted.", ApiErrorCodes.UnitConversionFailed },
        { () => { ErrorHelper.ValidateNotFoundException<Order>(null, 8); return null; }, "Order with id 8 was not found.", null },
        { () => { ErrorHelper.ValidateResourceMissingWithMessage<Order>(null, "Gone."); return null; }, "Gone.", ApiErrorCodes.ResourceMissing },
    };

    [Theory]
    [MemberData(nameof(Errors))]
    public void Error_helpers_build_messages_from_the_resources_and_codes(Func<Exception> create, string message, ApiErrorCodes? code)
    {
        Exception exception;
        // Catching here lets thrown and returned exceptions be checked the same way.
        try
        {
            exception = create();
        }
        catch (Exception thrown)
        {
            exception = thrown;
        }

        Assert.Equal(message, exception.Message);
        Assert.Equal(code, (exception as UnprocessableException)?.Code);
        Assert.IsType(code == null ? typeof(NotFoundException) : typeof(UnprocessableException), exception);
    }

    [Fact]
    public void Validate_helpers_pass_an_existing_resource()
    {
        // Non-null resources must pass without throwing.
        ErrorHelper.ValidateNotFoundException(new Order(), "X-1");
        ErrorHelper.ValidateResourceMissing(new Order(), 1);
    }

    [Theory]
    [InlineData(false, 6)]
    [InlineData(true, 4)]
    public void Missing_amount_counts_weighted_products_by_the_secondary_quantity(bool weighted, decimal missing)
    {
        // Not weighted: 10 - 4 = 6 by the primary quantity. Weighted: 5 - 1 = 4 by the secondary
        // quantity.
        var item = new DocumentItemLoadedDto
        {
            PrimaryQuantity = new(10, "pcs"),
            PrimaryAmountLoaded = 4,
            SecondaryQuantity = new(5, "kg"),
            SecondaryAmountLoaded = 1,
            Product = new ProductDocumentItemDto { IsWeighted = weighted },
        };

        Assert.Equal(missing, item.GetMissingAmount());
    }

    [Theory]
    [InlineData(null, null, true)]
    [InlineData(0, null, true)]
    [InlineData(0, "", true)]
    [InlineData(0, " ", false)]
    [InlineData(1, null, false)]
    public void Quantity_is_blank_without_amount_and_unit(int? amount, string? unit, bool blank)
    {
        // A null amount builds no quantity, so IsBlank is also tested on a null receiver.
        var quantity = amount == null ? null : new QuantityDto(amount.Value, unit);

        Assert.Equal(blank, quantity.IsBlank());
    }

    [Fact]
    public void Quantity_text_is_amount_and_unit()
    {
        // The comma is replaced so the check does not depend on the culture's decimal separator.
        Assert.Equal("2.5 kg", new QuantityDto(2.5m, "kg").ToString().Replace(',', '.'));
    }

    [Fact]
    public void Mobile_log_values_follow_the_template_placeholders()
    {
        var log = new MobileLogDto { UserName = "jana", DeviceBrand = "Acme", UserCrashDate = new DateTime(2026, 5, 1) };

        // The template is comma-separated placeholders, one per property, in the same order as the
        // values array.
        var placeholders = MobileLogDto.GetLogMessageTemplate().Split(',');
        var values = log.GetLogProperties();

        Assert.Equal(typeof(MobileLogDto).GetProperties().Length, placeholders.Length);
        Assert.Equal(placeholders.Length, values.Length);
        Assert.Equal("Acme", values[Array.IndexOf(placeholders, "{DeviceBrand}")]);
        Assert.Equal("jana", values[Array.IndexOf(placeholders, "{UserName}")]);
        Assert.Equal(new DateTime(2026, 5, 1), values[Array.IndexOf(placeholders, "{UserCrashDate}")]);
    }

    [Fact]
    public void Attribute_value_tells_absent_from_present_default()
    {
        // Create with the default value 0 still reports Exists, which is how absence differs from
        // a present default.
        Assert.Equal((true, 0), (GeneralAttributeValueDto<int>.Create(0).Exists, GeneralAttributeValueDto<int>.Create(0).Value));
        Assert.False(GeneralAttributeValueDto<int>.CreateNotExists().Exists);
    }
}
