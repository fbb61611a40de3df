/*
 * Middleware that counts every request and every response status of 400 or above, and turns an
 * exception thrown further down the pipeline into a JSON problem-details reply. The catch path
 * builds the details, maps the exception type to a title, status and code, passes the exception
 * and status to the client service's LogError, sets the response status and content type, then
 * writes the body, in that order since headers must be set before the body starts.
 */
using Oblevel.NextFIS.Shared.Exceptions;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Services;
using Microsoft.AspNetCore.Http;
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Threading.Tasks;
using Oblevel.NextFIS.Shared.Domain.Exceptions;

namespace Oblevel.NextFIS.Shared.Middlewares;

public class ErrorHandlerMiddleware(RequestDelegate next, IClientService clientService, IErrorMiddlewareMetricsService errorMiddlewareMetricsService)
{
    private readonly RequestDelegate _next = next;
    private readonly IClientService _clientService = clientService;
    private readonly IErrorMiddlewareMetricsService _errorMiddlewareMetricsService = errorMiddlewareMetricsService;

    public async Task Invoke(HttpContext context)
    {
        try
        {
            // Counted before the rest of the pipeline runs, so requests that throw are included in
            // the total.
            _errorMiddlewareMetricsService.IncrementAll();
            await _next(context);
            
            // Only responses that completed without throwing reach this check; thrown ones are
            // counted once in the catch block.
            if (context.Response.StatusCode >= 400)
                _errorMiddlewareMetricsService.IncrementError(context.Response.StatusCode);
        }
        catch (Exception e)
        {
            // Defaults hold until SetProblemDetails runs: code Unspecified, the request path as
            // instance and the exception message as detail.
            var problemDetails = new ApiProblemDetails
            {
                Code = ApiErrorCodes.Unspecified.ToString(),
                Instance = context.Request.Path,
                Detail = e.Message
            };
            SetProblemDetails(e, problemDetails);

            _clientService.LogError(e, problemDetails.Status);
            SetResponse(context, problemDetails);

            var options = new JsonSerializerOptions
              { Converters = { new JsonStringEnumConverter() } };
            await context.Response.WriteAsync(JsonSerializer.Serialize(problemDetails, options));
            // Counts the status just set from the mapped problem details, e.g. 404 for
            // NotFoundException.
            _errorMiddlewareMetricsService.IncrementError(context.Response.StatusCode);
        }
    }

    private void SetProblemDetails(Exception exception, ApiProblemDetails problemDetails)
    {
        // Domain exceptions are mapped first; when matched, the generic chain below is skipped.
        if (DomainErrorHandler(exception, problemDetails))
            return;
        
        if (exception is BadRequestException)
        {
            problemDetails.Title = "The request is invalid";
            problemDetails.Status = StatusCodes.Status400BadRequest;
        }
        else if (exception is UnauthorizedAccessException)
        {
            problemDetails.Title = "Unauthorized request";
            problemDetails.Status = StatusCodes.Status401Unauthorized;
        }
        else if (exception is TimeoutException)
        {
            problemDetails.Title = "Request timeout";
            problemDetails.Status = StatusCodes.Status408RequestTimeout;
        }
        else if (exception is NotFoundException)
        {
            problemDetails.Title = "Record not found";
            problemDetails.Status = StatusCodes.Status404NotFound;
        }
        else
        {
            problemDetails.Title = "Unexpected error";
            problemDetails.Status = StatusCodes.Status500InternalServerError;
        }
    }
    
    private bool DomainErrorHandler(Exception exception, ApiProblemDetails problemDetails)
    {
        // All four types give 422; only the Code differs, e.g. BinStateUpdateException reaches the
        // last branch and gets DocumentStateOperationNotAllowed.
        if (exception is UnprocessableException or SequenceNotFoundException or BinStateUpdateException
            or UnitConversionFailedException)
        {
            problemDetails.Title = "Unprocessable request";
            problemDetails.Status = StatusCodes.Status422UnprocessableEntity;
            if (exception is UnprocessableException unprocessableException)
            {
                problemDetails.Code = unprocessableException.Code.ToString();
                // The errors extension is added only when the exception carries at least one
                // message.
                if (unprocessableException.ErrorMessages.Count > 0)
                    problemDetails.Extensions.Add("errors", unprocessableException.ErrorMessages);
            }
            else if (exception is SequenceNotFoundException)
                problemDetails.Code = ApiErrorCodes.NumberingSequenceFailed.ToString();
            else if (exception is UnitConversionFailedException)
                problemDetails.Code = ApiErrorCodes.UnitConversionFailed.ToString();
            else
                problemDetails.Code = ApiErrorCodes.DocumentStateOperationNotAllowed.ToString();
            return true;
        }

        return false;
    }

    private void SetResponse(HttpContext context, ApiProblemDetails problemDetails)
    {
        context.Response.ClearExceptCorsHeader();
        // Status is non-null here because every path through SetProblemDetails assigns it.
        context.Response.StatusCode = problemDetails.Status.Value;
        context.Response.ContentType = "application/json";
    }
}
