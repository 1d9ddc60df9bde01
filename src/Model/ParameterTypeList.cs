/*
 * Groups parameter values from JSON under one parameter type. The type is given here as a plain
 * string, and a flag records remarks.
 */
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;
using System.Collections.Generic;

namespace TorlaVo.Model;

public class ParameterTypeList : IdentifiableEntity
{
    [JsonPropertyName("parameterType")]
    public string ParameterType { get; set;}

    [JsonPropertyName("hasRemarks")]
    public bool HasRemarks { get; set;}

    [JsonPropertyName("parameters")]
    public List<ParameterValue> Parameters { get; set;}


}
