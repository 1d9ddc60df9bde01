// Stands in for the MyLORVIREX backend server, a host program that is not part of this library.
// It answers each request with the JSON document that its data file holds under "METHOD /path";
// without one, a GET gets 404, a POST or PUT gets its own body back and a DELETE gets 204.
// Every request other than a GET is written to standard output, so that a caller sees what it sent.
using System.Text.Json.Nodes;

var dataFile = args.Length > 0 && !args[0].StartsWith("--") ? args[0] : "stubs/Backend/data.json";
var documents = JsonNode.Parse(File.ReadAllText(dataFile))!.AsObject();

var builder = WebApplication.CreateBuilder(args);
builder.Logging.ClearProviders();
var app = builder.Build();

app.Run(async context =>
{
    var request = context.Request;
    var response = context.Response;
    var body = await new StreamReader(request.Body).ReadToEndAsync();
    if (request.Method != "GET")
    {
        Console.WriteLine($"{request.Method} {request.Path}{request.QueryString} {body}");
    }

    var answer = documents[$"{request.Method} {request.Path}"]?.ToJsonString();
    if (answer == null && request.Method is "POST" or "PUT" && body.Length > 0)
    {
        answer = body;
    }

    if (answer != null)
    {
        response.ContentType = "application/json";
        await response.WriteAsync(answer);
        return;
    }

    response.StatusCode = request.Method switch { "GET" => 404, "DELETE" => 204, _ => 200 };
});

app.Run();
