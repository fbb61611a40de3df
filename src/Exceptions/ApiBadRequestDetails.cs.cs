/*
 * Builds a 400 problem response from an MVC action context, copying each model-state entry that
 * has errors into Errors under the entry's key.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.ModelBinding;

namespace Oblevel.NextFIS.Shared.Exceptions;

/// <summary>
/// Api error response for request parameters that are invalid.
/// </summary>
public class ApiBadRequestDetails : ApiProblemDetails
{
    public ApiBadRequestDetails(ActionContext context)
    {
        Code = ApiErrorCodes.Unspecified.ToString();
        Title = "The request is invalid";
        Status = StatusCodes.Status400BadRequest;
        Detail = "The inputs supplied to the API are invalid.";
        Instance = context.HttpContext.Request.Path;

        // Errors must exist before ConstructErrorMessages runs, because that method adds into it.
        Errors = new Dictionary<string, string[]>();
        ConstructErrorMessages(context);
    }

    public IDictionary<string, string[]> Errors { get; private set; }

    private void ConstructErrorMessages(ActionContext context)
    {
        foreach (var entry in context.ModelState)
        {
            var key = entry.Key;
            var errors = entry.Value.Errors;

            // Entries without errors are skipped, so valid fields never appear in Errors.
            if (errors != null && errors.Count > 0)
            {
                string[] errMessages = new string[errors.Count];
                for (var i = 0; i < errors.Count; i++)
                {
                    errMessages[i] = GetErrorMessage(errors[i]);
                }

                Errors.Add(key, errMessages);
            }
        }
    }

    private string GetErrorMessage(ModelError error)
    {
        // A null or empty ErrorMessage is replaced with generic text, so every array slot holds
        // readable text.
        if (!string.IsNullOrEmpty(error.ErrorMessage))
        {
            return error.ErrorMessage;
        }

        return "The input was not valid.";
    }
}
