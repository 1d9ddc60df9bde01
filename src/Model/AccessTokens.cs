/*
 * Holds a consumer organisation together with its consumer key and secret, bound to JSON under the
 * names shown.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class AccessTokens : IdentifiableEntity
{
    [JsonPropertyName("consumer")]
    public OrganisationConsumer Consumer { get; set; }

    [JsonPropertyName("consumerKey")]
    public string ConsumerKey { get; set; }

    [JsonPropertyName("consumerSecret")]
    public string ConsumerSecret { get; set; }
}
