using System.ComponentModel.DataAnnotations;
using System.Net;
using System.Net.Http.Json;
using System.Text.Json;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.Mvc.Abstractions;
using Microsoft.AspNetCore.Mvc.ModelBinding;
using Microsoft.AspNetCore.Routing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Oblevel.NextFIS.Shared.Attributes;
using Oblevel.NextFIS.Shared.Authentication;
using Oblevel.NextFIS.Shared.Exceptions;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

[ApiController]
[Route("test")]
public class TestController : ControllerBase
{
    [HttpGet("api-key")]
    [ApiKey(ApiKeyAttribute.ApiKey)]
    public string[] ApiKeyClaims() => User.Claims.Select(c => $"{c.Type}={c.Value}").ToArray();

    [HttpGet("api-key-anonymous")]
    [ApiKey(ApiKeyAttribute.ApiKey)]
    [AllowAnonymous]
    public string[] AnonymousClaims() => User.Claims.Select(c => $"{c.Type}={c.Value}").ToArray();

    [HttpGet("dev-only")]
    [TypeFilter(typeof(DevOnlyFilter))]
    public string DevOnly() => "dev";

    [HttpPost("model")]
    public string Model(TestModel model) => model.Name;
}

public class TestModel
{
    [Required]
    public string Name { get; set; }

    [Range(1, 5)]
    public int Count { get; set; }
}

public class ControllerTests
{
    private static IHost StartHost(string environment = "Production") => TestHosts.Start(
        s => s.AddControllers().ConfigureApplicationPartManager(m => TestHosts.ControllerPart.Only(m, typeof(TestController))).ConfigureApiBehaviorOptions(o =>
            o.InvalidModelStateResponseFactory = context => new BadRequestObjectResult(new ApiBadRequestDetails(context))),
        a => a.UseRouting().UseEndpoints(e => e.MapControllers()),
        new()
        {
            ["ApiKeys:0:Name"] = "Other",
            ["ApiKeys:0:Key"] = "other-key",
            ["ApiKeys:1:Name"] = "Scanner",
            ["ApiKeys:1:Key"] = "scanner-key",
            ["ApiKeys:1:Claims:0:Key"] = "Role",
            ["ApiKeys:1:Claims:0:Value"] = "Scanner",
        },
        environment);

    [Theory]
    [InlineData(null, "The API key was not provided.")]
    [InlineData("Scanner-key", "The API key is not valid.")]
    public async Task Api_key_missing_or_unknown_answers_401_with_the_resource_message(string? key, string message)
    {
        using var host = StartHost();
        var request = new HttpRequestMessage(HttpMethod.Get, "/test/api-key");
        if (key != null)
            request.Headers.Add("ApiKey", key);

        var response = await host.GetTestClient().SendAsync(request);

        Assert.Equal(HttpStatusCode.Unauthorized, response.StatusCode);
        Assert.Equal(message, await response.Content.ReadAsStringAsync());
    }

    [Fact]
    public async Task Known_api_key_adds_user_and_configured_claims()
    {
        using var host = StartHost();
        var client = host.GetTestClient();
        client.DefaultRequestHeaders.Add("ApiKey", "scanner-key");

        var claims = await client.GetFromJsonAsync<string[]>("/test/api-key");

        Assert.Equal(["UserId=Scanner", "Name=Scanner", "Email=", "Role=Scanner"], claims);
    }

    [Fact]
    public async Task Anonymous_action_gets_empty_claims_without_a_key()
    {
        using var host = StartHost();

        var claims = await host.GetTestClient().GetFromJsonAsync<string[]>("/test/api-key-anonymous");

        Assert.Equal(["UserId=", "Name=", "Email="], claims);
    }

    [Theory]
    [InlineData("Development", HttpStatusCode.OK)]
    [InlineData("Production", HttpStatusCode.NotFound)]
    [InlineData("Staging", HttpStatusCode.NotFound)]
    public async Task Development_only_action_answers_404_elsewhere(string environment, HttpStatusCode status)
    {
        using var host = StartHost(environment);

        var response = await host.GetTestClient().GetAsync("/test/dev-only");

        Assert.Equal(status, response.StatusCode);
    }

    [Fact]
    public async Task Invalid_model_gets_bad_request_details_with_the_errors()
    {
        using var host = StartHost();

        var response = await host.GetTestClient().PostAsJsonAsync("/test/model?x=1", new { count = 9 });

        Assert.Equal(HttpStatusCode.BadRequest, response.StatusCode);
        var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        Assert.Equal("Unspecified", body.GetProperty("code").GetString());
        Assert.Equal("/test/model", body.GetProperty("instance").GetString());
        var errors = body.GetProperty("errors");
        Assert.Equal(["Count", "Name"], errors.EnumerateObject().Select(p => p.Name).Order());
        Assert.Contains("between 1 and 5", errors.GetProperty("Count")[0].GetString());
    }

    [Fact]
    public void Bad_request_details_skip_valid_keys_and_name_errors_without_a_message()
    {
        var modelState = new ModelStateDictionary();
        modelState.MarkFieldValid("Valid");
        modelState.TryAddModelException("Amount", new FormatException());
        modelState.AddModelError("Amount", "Too large.");
        var context = new ActionContext(new DefaultHttpContext(), new RouteData(), new ActionDescriptor(), modelState);

        var details = new ApiBadRequestDetails(context);

        Assert.Equal(["Amount"], details.Errors.Keys);
        Assert.Equal(["The input was not valid.", "Too large."], details.Errors["Amount"]);
    }
}
