/*
 * An action filter that hides actions outside the Development environment: before the action runs,
 * it replaces the result with 404 Not Found, and the action is skipped.
 */
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Hosting;

namespace Oblevel.NextFIS.Shared.Attributes;

public class DevOnlyFilter : ActionFilterAttribute
{
    private readonly IWebHostEnvironment _hostingEnv;

    /// <summary>
    /// IWebHostEnvironment cannot be an attribute argument, so this filter has to be created
    /// through dependency injection, for example with TypeFilter or ServiceFilter.
    /// </summary>
    public DevOnlyFilter(IWebHostEnvironment hostingEnv)
    {
        _hostingEnv = hostingEnv;
    }

    public override void OnActionExecuting(ActionExecutingContext context)
    {
        if (!_hostingEnv.IsDevelopment())
        {
            context.Result = new NotFoundResult();
            return;
        }

        base.OnActionExecuting(context);
    }
}
