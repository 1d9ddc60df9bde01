/*
 * Pairs a name with a begin date. Only the date has a converter, and neither property sets a JSON
 * name.
 */
using TorlaVo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Zorg
{

    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime BeginDate { get; set; }

    public string Name { get; set; }
}
