/*
 * Abstract base that gives derived types a single JSON field, omschrijving.
 */
using TorlaVo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public abstract class TypeCode
{
    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set; }
}
