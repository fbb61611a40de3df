using System.Net;
using System.Text.Json;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Oblevel.NextFIS.Shared.Domain.Exceptions;
using Oblevel.NextFIS.Shared.Exceptions;
using Oblevel.NextFIS.Shared.Extensions;
using Oblevel.NextFIS.Shared.Services;
using Xunit;

namespace Oblevel.NextFIS.Shared.Tests;

public class ErrorHandlerMiddlewareTests
{
    private readonly LogCapture _log = new();

    private IHost StartHost(RequestDelegate endpoint) => TestHosts.Start(
        s => s.AddLogging(b => b.AddProvider(_log)).AddHttpContextAccessor()
            .AddSingleton<IClientService, ClientService>().AddCustomPrometheus(),
        a =>
        {
            a.UseErrorHandlerMiddleware();
            a.UseCustomPrometheusServer("/metrics");
            a.Run(endpoint);
        },
        new() { ["MobileVersion"] = "2.0" });

    public static TheoryData<Exception, int, string, string> Exceptions => new()
    {
        { new BadRequestException(), 400, "The request is invalid", "Unspecified" },
        { new UnauthorizedAccessException("no"), 401, "Unauthorized request", "Unspecified" },
        { new NotFoundException(), 404, "Record not found", "Unspecified" },
        { new TimeoutException("slow"), 408, "Request timeout", "Unspecified" },
        { ErrorHelper.CreateUnprocessableException("taken", ApiErrorCodes.RecordExists), 422, "Unprocessable request", "RecordExists" },
        { new SequenceNotFoundException("no sequence"), 422, "Unprocessable request", "NumberingSequenceFailed" },
        { new BinStateUpdateException("closed"), 422, "Unprocessable request", "DocumentStateOperationNotAllowed" },
        { new UnitConversionFailedException("kg to m"), 422, "Unprocessable request", "UnitConversionFailed" },
        { new InvalidOperationException("boom"), 500, "Unexpected error", "Unspecified" },
    };

    [Theory]
    [MemberData(nameof(Exceptions))]
    public async Task Exception_becomes_problem_reply_with_its_status_title_and_code(Exception exception, int status, string title, string code)
    {
        using var host = StartHost(_ => throw exception);

        var response = await host.GetTestClient().GetAsync("/orders/5?x=1");

        Assert.Equal(status, (int)response.StatusCode);
        Assert.Equal("application/json", response.Content.Headers.ContentType!.MediaType);
        var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        Assert.Equal(title, body.GetProperty("title").GetString());
        Assert.Equal(code, body.GetProperty("code").GetString());
        Assert.Equal(status, body.GetProperty("status").GetInt32());
        Assert.Equal(exception.Message, body.GetProperty("detail").GetString());
        Assert.Equal("/orders/5", body.GetProperty("instance").GetString());
        Assert.False(body.TryGetProperty("errors", out _));
    }

    [Fact]
    public async Task Unprocessable_exception_with_messages_lists_them_as_errors()
    {
        using var host = StartHost(_ => throw ErrorHelper.CreateUnprocessableException(
            "invalid", ApiErrorCodes.ResourceMissing, ["first", "second"]));

        var response = await host.GetTestClient().GetAsync("/");

        var body = JsonDocument.Parse(await response.Content.ReadAsStringAsync()).RootElement;
        Assert.Equal(["first", "second"], body.GetProperty("errors").EnumerateArray().Select(e => e.GetString()));
    }

    [Fact]
    public async Task Cors_headers_survive_and_other_headers_are_dropped()
    {
        using var host = StartHost(context =>
        {
            context.Response.Headers.AccessControlAllowOrigin = "https://client.example";
            context.Response.Headers.AccessControlAllowCredentials = "true";
            context.Response.Headers["X-Partial"] = "yes";
            throw new NotFoundException();
        });

        var response = await host.GetTestClient().GetAsync("/");

        Assert.Equal("https://client.example", response.Headers.GetValues("Access-Control-Allow-Origin").Single());
        Assert.Equal("true", response.Headers.GetValues("Access-Control-Allow-Credentials").Single());
        Assert.False(response.Headers.Contains("X-Partial"));
    }

    [Theory]
    [InlineData("X-Client", "Web", "X-Version", "1.4", "404, Web:1.4, 2.0")]
    [InlineData("X-Android-Client-Version", "3.2", "X-Version", "9", "404, Android:3.2, 2.0")]
    public async Task Error_is_logged_with_status_client_and_version(string header, string value,
        string versionHeader, string version, string scope)
    {
        using var host = StartHost(_ => throw new NotFoundException("gone"));
        var request = new HttpRequestMessage(HttpMethod.Get, "/");
        request.Headers.Add(header, value);
        request.Headers.Add(versionHeader, version);

        await host.GetTestClient().SendAsync(request);

        var entry = _log.Entries.Single(e => e.Level == LogLevel.Error);
        Assert.Equal(("gone", scope), (entry.Message, entry.Scope));
        Assert.Null(entry.Exception);
    }

    [Fact]
    public async Task Server_error_is_logged_with_the_exception()
    {
        var exception = new InvalidOperationException("boom");
        using var host = StartHost(_ => throw exception);

        await host.GetTestClient().GetAsync("/");

        Assert.Same(exception, _log.Entries.Single(e => e.Level == LogLevel.Error).Exception);
    }

    [Fact]
    public async Task Requests_and_errors_are_counted_whether_thrown_or_set()
    {
        using var host = StartHost(context =>
        {
            if (context.Request.Path == "/thrown")
                throw new TimeoutException();
            context.Response.StatusCode = StatusCodes.Status409Conflict;
            return Task.CompletedTask;
        });
        var client = host.GetTestClient();
        var before = await client.GetStringAsync("/metrics");

        await client.GetAsync("/thrown");
        await client.GetAsync("/set");
        var after = await client.GetStringAsync("/metrics");

        // The first scrape is counted too, as every request is.
        Assert.Equal(3, TestHosts.Metric(after, "nextfis_all_request") - TestHosts.Metric(before, "nextfis_all_request"));
        Assert.Equal(2, TestHosts.Metric(after, "nextfis_error_request") - TestHosts.Metric(before, "nextfis_error_request"));
        Assert.Equal(1, TestHosts.Metric(after, "nextfis_error_request_status{status=\"408\"}") - TestHosts.Metric(before, "nextfis_error_request_status{status=\"408\"}"));
        Assert.Equal(1, TestHosts.Metric(after, "nextfis_error_request_status{status=\"409\"}") - TestHosts.Metric(before, "nextfis_error_request_status{status=\"409\"}"));
    }
}
