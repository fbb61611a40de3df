using System;

namespace Oblevel.NextFIS.Shared.Domain.Exceptions
{
    /// <summary>
    /// Exception thrown when the state of a bin cannot be updated.
    /// </summary>
    public class BinStateUpdateException : Exception
    {
        public BinStateUpdateException(string message) : base(message)
        {
        }
    }
}
