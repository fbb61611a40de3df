using System.Text.RegularExpressions;
using FluentValidation;
using Oblevel.NextFIS.Shared.Dto;
using Oblevel.NextFIS.Shared.Validators;

namespace Oblevel.NextFIS.Shared.Extensions;

public static class ValidatorExtensions
{
    /// <summary>
    /// Requires a non-empty value (null, "" and whitespace fail) of at most maxLength characters,
    /// 255 by default. The custom message applies only to the empty check.
    /// </summary>
    public static IRuleBuilderOptions<T, string> NotEmptyText<T>(this IRuleBuilderInitial<T, string> ruleBuilder, int maxLength = 255, string? onEmptyMessage = null)
    {
        var validationBuilder = ruleBuilder.NotEmpty();

        if (onEmptyMessage is not null)
        {
            validationBuilder.WithMessage(onEmptyMessage);
        }

        return validationBuilder.MaximumLength(maxLength);
    }

    /// <summary>
    /// Ensures that each value in the collection is not empty and does not exceed <paramref name="maxLength"/> characters.
    /// </summary>
    public static IRuleBuilderOptions<T, string> NotEmptyText<T>(this IRuleBuilderInitialCollection<T, string> ruleBuilderCollection, int maxLength = 255, string? onEmptyMessage = null)
    {
        // Applies to each element of the collection; an empty collection has no elements, so it
        // passes.
        var validationBuilder = ruleBuilderCollection.NotEmpty();

        if (onEmptyMessage != null)
        {
            validationBuilder.WithMessage(onEmptyMessage);
        }

        return validationBuilder.MaximumLength(maxLength);
    }

    public static IRuleBuilderInitial<T, QuantityDto> NotNullNotZeroQuantity<T>(this IRuleBuilderInitial<T, QuantityDto> ruleBuilder)
    {
        // Stop cascade: a null quantity fails once and does not also run QuantityValidator.
        ruleBuilder.Cascade(CascadeMode.Stop)
           .NotNull()
           .SetValidator(new QuantityValidator(false));
        return ruleBuilder;
    }

    public static IRuleBuilderInitial<T, QuantityDto> NotNullAllowZeroQuantity<T>(this IRuleBuilderInitial<T, QuantityDto> ruleBuilder)
    {
        ruleBuilder.Cascade(CascadeMode.Stop)
           .NotNull()
           .SetValidator(new QuantityValidator(true));
        return ruleBuilder;
    }

    public static IRuleBuilderInitial<T, QuantityDto> AllowNullOrZeroQuantity<T>(this IRuleBuilderInitial<T, QuantityDto> ruleBuilder)
    {
        // No NotNull rule, so a null quantity passes, and zero is allowed by the validator.
        ruleBuilder.SetValidator(new QuantityValidator(allowZeroAmount: true));
        return ruleBuilder;
    }

    public static IRuleBuilderOptions<T, string> MustBeCode39<T>(
       this IRuleBuilder<T, string> ruleBuilder,
       string? message = null)
    {
        return ruleBuilder.Must(ValidateCode39).WithMessage(message != null ? message : "The value must be a valid Code 39 string.");
    }

    private static bool ValidateCode39(string input)
    {
        // Only upper-case letters, digits and - . space $ / + % * are accepted, with at least one
        // character, so "abc", "" and null fail.
        const string code39Pattern = @"^[0-9A-Z\-. $/+%*]+$";
        return input != null && Regex.IsMatch(input, code39Pattern);
    }

    /// <summary>
    /// validates an hexadecimal color string: '#' followed by six characters [ABCDEF0123456789]
    /// </summary>
    /// <param name="ruleBuilder"></param>
    /// <param name="message"></param>
    /// <returns></returns>
    public static IRuleBuilderOptions<T, string> MustBeHexadecimalColor<T>(
        this IRuleBuilder<T, string> ruleBuilder,
        string? message = null)
    {
        return ruleBuilder.Must(ValidateHexadecimalColorFormat)
            .WithMessage(message ?? "Value must be in valid hexadecimal color format.");
    }

    private static bool ValidateHexadecimalColorFormat(string input)
    {
        // Upper case only: "#A1B2C3" passes but "#a1b2c3", "#FFF" and null fail.
        string pattern = @"^#([A-F0-9]{6})$";
        return input != null && Regex.IsMatch(input, pattern);
    }
}
