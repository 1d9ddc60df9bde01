/*
 * Pairs an omschrijving text with its waarde value, both as strings from JSON.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ParameterSchaal : IdentifiableEntity
{
    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set;}

    [JsonPropertyName("waarde")]
    public string Waarde { get; set;}
}
