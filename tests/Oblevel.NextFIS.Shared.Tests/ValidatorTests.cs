using FluentValidation;
using Oblevel.NextFIS.Shared.Dto;
using Oblevel.NextFIS.Shared.Extensions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class Order
{
    public string Name { get; set; } = "Box";
    public List<string> Tags { get; set; } = ["a"];
    public QuantityDto Required { get; set; } = new(1, "kg");
    public QuantityDto ZeroAllowed { get; set; } = new(0, "kg");
    public QuantityDto Optional { get; set; }
    public string Barcode { get; set; } = "AB-12 $/+%*.";
    public string Color { get; set; } = "#A1B2C3";
}

public class OrderValidator : AbstractValidator<Order>
{
    public OrderValidator()
    {
        RuleFor(o => o.Name).NotEmptyText(10, "Name is needed.");
        RuleForEach(o => o.Tags).NotEmptyText(5);
        RuleFor(o => o.Required).NotNullNotZeroQuantity();
        RuleFor(o => o.ZeroAllowed).NotNullAllowZeroQuantity();
        RuleFor(o => o.Optional).AllowNullOrZeroQuantity();
        RuleFor(o => o.Barcode).MustBeCode39();
        RuleFor(o => o.Color).MustBeHexadecimalColor();
    }
}

public class ValidatorTests
{
    public static TheoryData<string, Action<Order>, string[]> Cases => new()
    {
        { "valid", _ => { }, [] },
        { "empty name", o => o.Name = "", ["Name"] },
        { "whitespace name", o => o.Name = "   ", ["Name"] },
        { "long name", o => o.Name = "12345678901", ["Name"] },
        { "blank tag", o => o.Tags = ["a", " "], ["Tags[1]"] },
        { "long tag", o => o.Tags = ["abcdef"], ["Tags[0]"] },
        { "no tags", o => o.Tags = [], [] },
        { "null required", o => o.Required = null, ["Required"] },
        { "zero required", o => o.Required = new(0, "kg"), ["Required.Amount"] },
        { "required without unit", o => o.Required = new(2, ""), ["Required.Unit"] },
        { "null zero-allowed", o => o.ZeroAllowed = null, ["ZeroAllowed"] },
        { "negative zero-allowed", o => o.ZeroAllowed = new(-1, "kg"), ["ZeroAllowed.Amount"] },
        { "blank optional", o => o.Optional = new(0, null), [] },
        { "optional without unit", o => o.Optional = new(2, null), ["Optional.Unit"] },
        { "negative optional", o => o.Optional = new(-1, "kg"), ["Optional.Amount"] },
        { "lower-case code 39", o => o.Barcode = "ab-12", ["Barcode"] },
        { "empty code 39", o => o.Barcode = "", ["Barcode"] },
        { "null code 39", o => o.Barcode = null, ["Barcode"] },
        { "lower-case colour", o => o.Color = "#a1b2c3", ["Color"] },
        { "short colour", o => o.Color = "#FFF", ["Color"] },
        { "null colour", o => o.Color = null, ["Color"] },
    };

    [Theory]
    [MemberData(nameof(Cases))]
    public void Rules_fail_exactly_the_broken_values(string name, Action<Order> change, string[] failing)
    {
        var order = new Order();
        change(order);

        var result = new OrderValidator().Validate(order);

        Assert.True(failing.SequenceEqual(result.Errors.Select(e => e.PropertyName)), name + ": " + string.Join(", ", result.Errors));
    }

    [Fact]
    public void Empty_text_message_applies_to_the_empty_check_only()
    {
        var validator = new OrderValidator();

        Assert.Equal("Name is needed.", validator.Validate(new Order { Name = "" }).Errors.Single().ErrorMessage);
        Assert.NotEqual("Name is needed.", validator.Validate(new Order { Name = "12345678901" }).Errors.Single().ErrorMessage);
    }
}
