/*
 * An identifiable entity whose only own field is its beschrijving text.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Country : IdentifiableEntity
{
    [JsonPropertyName("beschrijving")]
    public string Beschrijving { get; set; }
}
