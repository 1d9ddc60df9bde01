/*
 * Request body for paging, always tagged "PaginatedRequest" in its "@type" field.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model.Requests;

public class PaginatedRequest
{
    public PaginatedRequest(int skip)
    {
        Skip = skip;
    }

    [JsonPropertyName("@type")]
    public string Type => "PaginatedRequest";

    /// <summary>
    /// Serialized under the JSON name maxResults, although the property and constructor call it
    /// skip.
    /// </summary>
    [JsonPropertyName("maxResults")]
    public int Skip { get; set; }

    [JsonPropertyName("skipIds")]
    public string IdsToSkip { get; set; }

}
