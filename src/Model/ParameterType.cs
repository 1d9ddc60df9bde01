/*
 * Describes a parameter type: its text, unit, chart and discrete-value flags, and its scale
 * entries.
 */
using System;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class ParameterType : IdentifiableEntity, IEquatable<ParameterType>
{
    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set;}

    [JsonPropertyName("eenheid")]
    public string Eenheid { get; set;}

    [JsonPropertyName("grafiek")]
    public bool Grafiek { get; set;}

    [JsonPropertyName("discreteWaarde")]
    public bool DiscreteWaarde { get; set;}

    [JsonPropertyName("parameterSchalen")]
    public ParameterSchaal[] ParameterSchalen { get; set;}

    /// <summary>
    /// Equality and hash both use Id alone, so two instances with the same Id match as keys in hash
    /// sets and dictionaries. A null Id hashes to zero.
    /// </summary>
    public override int GetHashCode()
    {
        return (Id != null)? Id.GetHashCode():0;
    }

    public bool Equals(ParameterType other)
    {
        if (other == null) { return false; }

        return this.Id == other.Id;
    }
}
