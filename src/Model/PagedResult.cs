/*
 * One page of T items, with a hasMore flag taken from the JSON beside the payload list.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class PagedResult<T>
{
    [JsonPropertyName("hasMore")]
    public bool HasMore { get; set; }

    [JsonPropertyName("payload")]
    public List<T> Payload { get; set; }
}
