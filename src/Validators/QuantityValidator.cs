using Oblevel.NextFIS.Shared.Dto;
using Oblevel.NextFIS.Shared.Extensions;
using FluentValidation;

namespace Oblevel.NextFIS.Shared.Validators
{
    /// <summary>
    /// Validator for quantity item.
    /// </summary>
    internal class QuantityValidator : AbstractValidator<QuantityDto>
    {
        /// <summary>
        /// Initialize QuantityValidator.
        /// </summary>
        /// <param name = "allowZeroAmount" > if 'true' zero amount will be valid;
        /// else zero amount will be declared as an error.
        /// </param>
        public QuantityValidator(bool allowZeroAmount)
        {
            // The choice is fixed per validator instance; allowZeroAmount does not depend on the
            // item.
            When(i => allowZeroAmount, () => {
                RuleFor(item => item.Amount).GreaterThanOrEqualTo(0m);
            }).Otherwise(() => {
                RuleFor(i => i.Amount).GreaterThan(0m);
            });

            // A blank quantity may omit the unit; any other quantity must name one.
            When(item => !item.IsBlank(), () => {
                RuleFor(item => item.Unit).NotEmptyText();
            });
        }
    }
}
