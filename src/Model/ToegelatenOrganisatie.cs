/*
 * Describes an organisation read from JSON: its type tag, name, id number and id type, and its
 * start and end dates.
 */
using TorlaVo.Model.Common;
using System;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class ToegelatenOrganisatie : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("idNummer")]
    public string IdNummer { get; set; }

    [JsonPropertyName("startDatum")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime StartDatum { get; set; }

    /// <summary>
    /// The JSON field eindDatum maps to DatumEinde. Both dates are read through
    /// StringToDateTimeConverter, and an absent date leaves default(DateTime).
    /// </summary>
    [JsonPropertyName("eindDatum")]
    [JsonConverter(typeof(StringToDateTimeConverter))]
    public DateTime DatumEinde { get; set; }

    [JsonPropertyName("organisationIdType")]
    public string OrganisationIdType { get; set; }
}
