// Stand-in for the two HTTP hosts that the example's health checks call and that cannot be had
// here: the FIS API's login and an Elasticsearch node's root. It listens where --urls says.
var app = WebApplication.Create(args);
var users = app.Configuration.GetSection("Users").Get<Dictionary<string, string>>() ?? [];

// As FisHealthCheck expects of FIS: 200 for a known user and password, 400 otherwise.
app.MapPost("/auth_a/login", (Login login) =>
    login.Username != null && users.TryGetValue(login.Username, out var password) && password == login.Password
        ? Results.Ok()
        : Results.BadRequest());

// As an Elasticsearch node's root answers: a description of the node.
app.MapGet("/", (IConfiguration configuration) => Results.Json(new
{
    name = configuration["Node:Name"],
    cluster_name = configuration["Node:ClusterName"],
}));

app.Run();

internal record Login(string Username, string Password);
