using System;

namespace Oblevel.NextFIS.Shared.Exceptions
{
    /// <summary>
    /// Exception thrown when the client supplies invalid data
    /// </summary>
    public class BadRequestException : Exception
    {
        /// <summary>
        /// Used by the parameterless constructor.
        /// </summary>
        private const string DefaultMessage = "Request invalid.";

        public BadRequestException() : this(DefaultMessage)
        {
        }

        public BadRequestException(string message) : base(message)
        {
        }
    }
}
