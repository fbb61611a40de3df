using System;

namespace Oblevel.NextFIS.Shared.Exceptions
{
    /// <summary>
    /// Exception thrown when the client supplies an id for an object that does not exist.
    /// </summary>
    public class NotFoundException : Exception
    {        
        /// <summary>
        /// Used by the parameterless constructor.
        /// </summary>
        private const string DefaultMessage = "Resource was not found.";

        public NotFoundException() : this(DefaultMessage)
        {
        }

        public NotFoundException(string message) : base(message)
        {
        }
    }
}
