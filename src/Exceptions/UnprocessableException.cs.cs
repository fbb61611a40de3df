/*
 * Exception carrying an ApiErrorCodes value and an optional list of messages; both constructors
 * are internal, so code outside this assembly cannot create it directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Oblevel.NextFIS.Shared.Exceptions;

public class UnprocessableException : Exception
{
    public ApiErrorCodes Code { get; }

    /// <summary>
    /// Starts empty, so it is never null when the first constructor is used.
    /// </summary>
    public IReadOnlyList<string> ErrorMessages { get; } = [];

    internal UnprocessableException(string message, ApiErrorCodes code, Exception? innerException = null) : base(message, innerException)
    {
        this.Code = code;
    }

    internal UnprocessableException(string message, ApiErrorCodes code, IEnumerable<string> errorMessages, Exception? innerException = null) : this(message, code, innerException)
    {
        this.ErrorMessages = errorMessages.ToList();
    }
}
