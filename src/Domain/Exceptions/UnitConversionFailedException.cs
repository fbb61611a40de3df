using System;

namespace Oblevel.NextFIS.Shared.Domain.Exceptions
{
    /// <summary>
    /// Exception thrown when a quantity cannot be converted to another unit.
    /// </summary>
    public class UnitConversionFailedException : Exception
    {
        public UnitConversionFailedException(string message) : base(message)
        {
        }
    }
}
