/*
 * Helpers that format resource-not-found messages from resource strings and the generic type's
 * simple name, then wrap them in NotFoundException or UnprocessableException. The Validate methods
 * throw when the resource is null, and their [NotNull] attribute lets the compiler treat the
 * argument as non-null after a normal return. Not-found helpers produce NotFoundException, while
 * resource-missing helpers produce UnprocessableException with ResourceMissing. Overloads without
 * a message take their text from the error code's description.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Oblevel.NextFIS.Shared.Extensions;

namespace Oblevel.NextFIS.Shared.Exceptions;

public static class ErrorHelper
{
    /// <summary>
    /// Shortcut to create a <see cref="NotFoundException"/> AND throwing it at once in case a resource does not exist.
    /// </summary>
    /// <typeparam name="T">Type of the resource that has not been found.</typeparam>
    /// <exception cref="NotFoundException"/> 
    public static void ValidateNotFoundException<T>([NotNull] T? resource, string resourceName) where T : class
    {
        // Only null triggers the throw; any non-null instance passes unchanged.
        if (resource == null)
        {
            throw CreateNotFoundException<T>(resourceName);
        }
    }

    public static void ValidateNotFoundException<T>([NotNull] T? resource, int resourceId) where T : class
    {
        if (resource == null)
        {
            throw CreateNotFoundException<T>(resourceId);
        }
    }

    public static NotFoundException CreateNotFoundException<T>(string searchedText) where T : class
    {
        // The type's simple name is format argument 0 and the searched text is argument 1; for T =
        // Product and "abc" they are "Product" and "abc".
        return new NotFoundException(string.Format(Properties.Resources.Error_ResourceNotFoundByText, typeof(T).Name, searchedText));
    }

    public static NotFoundException CreateNotFoundException<T>(int id) where T : class
    {
        return new NotFoundException(string.Format(Properties.Resources.Error_ResourceNotFound, typeof(T).Name, id));
    }

    /// <summary>
    /// Uses the same not-found text as CreateNotFoundException, but the result is an
    /// UnprocessableException coded ResourceMissing rather than a NotFoundException.
    /// </summary>
    public static UnprocessableException CreateResourceMissingException<T>(int resourceId) where T : class
    {
        var message = string.Format(Properties.Resources.Error_ResourceNotFound, typeof(T).Name, resourceId);
        return CreateResourceMissingExceptionWithMessage<T>(message);
    }

    public static UnprocessableException CreateResourceMissingException<T>(string searchedText) where T : class
    {
        var message = string.Format(Properties.Resources.Error_ResourceNotFoundByText, typeof(T).Name, searchedText);
        return CreateResourceMissingExceptionWithMessage<T>(message);
    }

    public static UnprocessableException CreateResourceMissingExceptionWithMessage<T>(string message) where T : class
    {
        return CreateUnprocessableException(message, ApiErrorCodes.ResourceMissing);
    }

    public static UnprocessableException CreateUnprocessableException(string message, ApiErrorCodes code)
    {
        // No inner exception is attached on this path.
        return new UnprocessableException(message, code, null);
    }

    public static UnprocessableException CreateUnprocessableException(string message, ApiErrorCodes code, Exception innerException)
    {
        return new UnprocessableException(message, code, innerException);
    }

    public static UnprocessableException CreateUnprocessableException(ApiErrorCodes code)
    {
        // The message is the code's description, so the response text follows the ApiErrorCodes
        // value.
        var message = code.GetDescription();
        return CreateUnprocessableException(message, code);
    }

    public static UnprocessableException CreateUnprocessableException(ApiErrorCodes code, Exception innerException)
    {
        var message = code.GetDescription();
        return CreateUnprocessableException(message, code, innerException);
    }

    public static UnprocessableException CreateUnprocessableException(string message, ApiErrorCodes code, IEnumerable<string> errorMessages)
    {
        // The extra messages end up in ErrorMessages, separate from the main message.
        return new UnprocessableException(message, code, errorMessages, null);
    }

    public static UnprocessableException CreateMultipleResourceMissingException<T>(IEnumerable<int> ids)
    {
        // Ids are joined with ", ", so 3, 7 and 9 become "3, 7, 9"; an empty sequence gives an
        // empty string.
        var message = string.Format(Properties.Resources.Error_MultipleResourceMissing, typeof(T).Name, string.Join(", ", ids));
        return CreateUnprocessableException(message, ApiErrorCodes.MultipleResourceMissing);
    }

    public static UnprocessableException CreateMultipleResourceMissingException<T>(IEnumerable<string> codes)
    {
        var message = string.Format(Properties.Resources.Error_MultipleResourceMissing, typeof(T).Name, string.Join(", ", codes));
        return CreateUnprocessableException(message, ApiErrorCodes.MultipleResourceMissing);
    }

    /// <summary>
    /// Shortcut to create a <see cref="UnprocessableException"/> AND throwing it at once in case a resource does not exist.
    /// </summary>
    /// <typeparam name="T">Type of the resource that has not been found.</typeparam>
    /// <exception cref="UnprocessableException"/> 
    public static void ValidateResourceMissing<T>([NotNull] T? resource, int resourceId) where T : class
    {
        // Throws UnprocessableException, not NotFoundException, unlike ValidateNotFoundException.
        if (resource == null)
        {
            throw CreateResourceMissingException<T>(resourceId);
        }
    }

    public static void ValidateResourceMissing<T>([NotNull] T? resource, string resourceName) where T : class
    {
        if (resource == null)
        {
            throw CreateResourceMissingException<T>(resourceName);
        }
    }

    /// <summary>
    /// The caller's message is used as is, with no formatting applied.
    /// </summary>
    public static void ValidateResourceMissingWithMessage<T>([NotNull] T? resource, string message) where T : class
    {
        if (resource == null)
        {
            throw CreateResourceMissingExceptionWithMessage<T>(message);
        }
    }
}
