/*
 * Test double that records each request's method, unescaped path with query, and body, then
 * answers 200 with the JSON mapped to its method and path, or echoes the body back.
 */
using System.Net;
using System.Text;
using Refit;
using TorlaVo.Model.Api;

namespace MyLORVIREX.Model.Tests;

/// <summary>
///     Records each request and answers the JSON given for "METHOD /path"; without one, a request's own body.
/// </summary>
internal sealed class RecordingHandler(Dictionary<string, string> answers) : HttpMessageHandler
{
    public List<string> Calls { get; } = new();

    /// <summary>
    /// Index-aligned with Calls; a request without content adds an empty string.
    /// </summary>
    public List<string> Bodies { get; } = new();

    /// <summary>
    /// Refit sends every call through this handler.
    /// </summary>
    public IMyLorvirexApi Client() =>
        RestService.For<IMyLorvirexApi>(new HttpClient(this) { BaseAddress = new Uri("http://backend.test") });

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(cancellationToken);
        Calls.Add($"{request.Method} {Uri.UnescapeDataString(request.RequestUri!.PathAndQuery)}");
        Bodies.Add(body);
        // The key uses AbsolutePath, so the query is dropped and escapes stay as sent, unlike the
        // entry in Calls.
        var answer = answers.GetValueOrDefault($"{request.Method} {request.RequestUri.AbsolutePath}", body);
        return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(answer, Encoding.UTF8, "application/json") };
    }
}
