/*
 * Holds an Insz, a role id and an AccessChannel source under JSON names, with Source passing
 * through StringToEnumConverter.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class Toegangsrecht: IdentifiableEntity
{
    [JsonPropertyName("insz")]
    public string Insz { get; set;}

    [JsonPropertyName("rolId")]
    public string RolId { get; set;}

    [JsonPropertyName("source")]
    [JsonConverter(typeof(StringToEnumConverter<AccessChannel>))]
    public AccessChannel Source { get; set;}
}
