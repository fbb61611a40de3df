/*
 * Adds an Authorization header to each outgoing request before passing it on to the base handler,
 * taking the header value from the supplied delegate.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Oblevel.NextFIS.Shared
{
    public class AuthenticatedHttpClientHandler : HttpClientHandler
    {
        private readonly Func<string> getAuthHeader;

        public AuthenticatedHttpClientHandler(Func<string> getAuthHeader)
        {
            this.getAuthHeader = getAuthHeader;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // The delegate is called on every send rather than once in the constructor, so a
            // changed credential takes effect on the next request.
            var authHeader = getAuthHeader();
            request.Headers.Add("Authorization", authHeader);
            return await base.SendAsync(request, cancellationToken).ConfigureAwait(false);
        }
    }
}
