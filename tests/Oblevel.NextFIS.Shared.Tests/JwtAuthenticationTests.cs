/*
 * Checks the two JWT bearer setups on a minimal host whose /me endpoint requires authorization and
 * returns the "name" claim. Each case signs an HMAC-SHA256 token with a given secret and lifetime.
 * With validation on, only a token signed with the service secret and still valid gets 200. With
 * validation off, even a foreign, expired token is accepted.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http.Headers;
using System.Security.Claims;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.IdentityModel.Tokens;
using Oblevel.NextFIS.Shared.Extensions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class JwtAuthenticationTests
{
    /// <summary>
    /// HMAC-SHA256 keys need at least 256 bits, hence the 32-byte minimum in the secret strings.
    /// </summary>
    private const string Secret = "the-service-secret-of-32-bytes-at-least";

    [Theory]
    [InlineData(true, Secret, 60, HttpStatusCode.OK)]
    [InlineData(true, "another-secret-of-32-bytes-at-least!!", 60, HttpStatusCode.Unauthorized)]
    [InlineData(true, Secret, -60, HttpStatusCode.Unauthorized)]
    [InlineData(false, "another-secret-of-32-bytes-at-least!!", -60, HttpStatusCode.OK)]
    public async Task Token_is_accepted_only_as_the_variant_allows(bool validate, string signingSecret,
        int minutesValid, HttpStatusCode status)
    {
        using var host = TestHosts.Start(
            s =>
            {
                if (validate)
                    s.AddSymmetricJwtAuthentication(Secret);
                else
                    s.AddJwtAuthenticationWithoutValidations();
                s.AddAuthorization().AddRouting();
            },
            a => a.UseRouting().UseAuthentication().UseAuthorization().UseEndpoints(e =>
                e.MapGet("/me", (ClaimsPrincipal user) => user.FindFirst("name")?.Value).RequireAuthorization()));
        // notBefore is 120 minutes before expiry. With 60 the token runs from an hour ago to an
        // hour ahead; with -60 it expired an hour ago.
        var token = new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(
            claims: [new Claim("name", "Jana")],
            notBefore: DateTime.UtcNow.AddMinutes(minutesValid - 120),
            expires: DateTime.UtcNow.AddMinutes(minutesValid),
            signingCredentials: new SigningCredentials(
                new SymmetricSecurityKey(Encoding.UTF8.GetBytes(signingSecret)), SecurityAlgorithms.HmacSha256)));
        var client = host.GetTestClient();
        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token);

        var response = await client.GetAsync("/me");

        Assert.Equal(status, response.StatusCode);
        // The body is read only on success, where it must be the claim value.
        if (status == HttpStatusCode.OK)
            Assert.Equal("Jana", await response.Content.ReadAsStringAsync());
    }
}
