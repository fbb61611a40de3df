using System;

namespace Oblevel.NextFIS.Shared.Domain.Exceptions
{
    /// <summary>
    /// Exception thrown when a numbering sequence cannot give the next number.
    /// </summary>
    public class SequenceNotFoundException : Exception
    {
        public SequenceNotFoundException(string message) : base(message)
        {
        }
    }
}
