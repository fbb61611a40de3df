/*
 * An async action filter that authorizes a request by API key and, because it derives from
 * AllowAnonymousAttribute, sidesteps the regular authorization requirement. Before the action
 * runs, it does one of two things. On an anonymous action, it adds empty identity claims.
 * Otherwise it reads the key from a header, matches it against the ApiKeys configuration section,
 * and adds the matching entry's name and claims to the current identity. A missing or unknown key
 * ends the request with 401.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Controllers;
using Microsoft.AspNetCore.Mvc.Filters;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

namespace Oblevel.NextFIS.Shared.Authentication
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class ApiKeyAttribute : AllowAnonymousAttribute, IAsyncActionFilter
    {
        public const string ApiKey = "ApiKey";
        public const string TestApiKey = "TestApiKey";

        /// <summary>
        /// The request header to read the key from, given separately for each use of the attribute.
        /// </summary>
        private string ApiKeyName { get; }

        public ApiKeyAttribute(string apiKeyName)
        {
            ApiKeyName = apiKeyName;
        }

        public async Task OnActionExecutionAsync(ActionExecutingContext context,
            ActionExecutionDelegate next)
        {
            // Only attributes on the action method itself are checked. The exact type comparison
            // means this attribute does not count, even though it derives from
            // AllowAnonymousAttribute; only a plain AllowAnonymous does.
            var hasAnonymousAttribute = ((ControllerActionDescriptor)context.ActionDescriptor).MethodInfo.CustomAttributes
                .Any(a => a.AttributeType == typeof(AllowAnonymousAttribute));

            if (hasAnonymousAttribute)
            {
                // Anonymous actions still get UserId, Name and Email claims, but with empty
                // values.
                var identity = context.HttpContext.User.Identities.FirstOrDefault();
                identity.AddClaim(new Claim("UserId", string.Empty));
                identity.AddClaim(new Claim("Name", string.Empty));
                identity.AddClaim(new Claim("Email", string.Empty));
            }
            else
            {
                bool apiKeyExists = context.HttpContext.Request.Headers.TryGetValue(ApiKeyName,
                    out var extractedApiKey);

                if (!apiKeyExists)
                {
                    context.Result = new ContentResult
                    {
                        StatusCode = StatusCodes.Status401Unauthorized,
                        Content = Properties.Resources.Error_ApiKeyWasNotProvided
                    };
                    return;
                }
                
                var configuration = context.HttpContext.RequestServices.GetRequiredService<IConfiguration>();
                // Each configured entry pairs a Name and a Key with optional extra claims.
                var apiKeys = configuration.GetSection("ApiKeys").Get<List<ApiKeyOptions>>();
                
                // The first entry whose Key equals the header value wins, so duplicate keys
                // resolve to the earliest entry. The comparison is case-sensitive.
                var apiKey = apiKeys.FirstOrDefault(x => x.Key == extractedApiKey);

                if (apiKey == null)
                {
                    context.Result = new ContentResult
                    {
                        StatusCode = StatusCodes.Status401Unauthorized, Content = Properties.Resources.Error_ApiKeyNotValid
                    };
                    return;
                }

                // The configured Name fills both UserId and Name, and Email stays empty.
                var identity = context.HttpContext.User.Identities.FirstOrDefault();
                identity.AddClaim(new Claim("UserId", apiKey.Name));
                identity.AddClaim(new Claim("Name", apiKey.Name));
                identity.AddClaim(new Claim("Email", string.Empty));

                // An entry with Claims [{Key: Role, Value: Admin}] adds a Role claim with value
                // Admin.
                foreach (var ac in apiKey.Claims)
                {
                    identity.AddClaim(new Claim(ac.Key, ac.Value));
                }
            }

            // Only reached for anonymous actions or an accepted key; the early returns above skip
            // the action entirely.
            await next();
        }

        internal class ApiKeyOptions
        {
            public string Name { get; set; }
            public string Key { get; set; }
            public List<ApiKeyClaim> Claims { get; set; } = new List<ApiKeyClaim>();
        }

        internal class ApiKeyClaim
        {
            public string Key { get; set; }
            public string Value { get; set; }
        }
    }
}
