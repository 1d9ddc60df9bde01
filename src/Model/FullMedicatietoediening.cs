/*
 * Maps one FullMedicatietoediening: datum and tijdstip, a Dagdeel value, the nested FullMedicatie,
 * unit counts, a FullParameter list and opmerkingen.
 */
using System;
using System.Collections.Generic;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullMedicatietoediening : IdentifiableEntity
{
    /// <summary>
    /// No converter is set on these DateTime fields, so System.Text.Json expects ISO 8601 text,
    /// unlike FullMedicatie's dates, which use LongToDateTimeConverter.
    /// </summary>
    [JsonPropertyName("datum")]
    public DateTime Datum { get; set; }

    [JsonPropertyName("tijdstip")]
    public DateTime Tijdstip { get; set; }

    [JsonPropertyName("dagdeel")]
    public Dagdeel Dagdeel { get; set; }

    [JsonPropertyName("medicatie")]
    public FullMedicatie Medicatie { get; set; }

    [JsonPropertyName("eenheden")]
    public int Eenheden { get; set; }

    [JsonPropertyName("bijspuitEenheden")]
    public int BijspuitEenheden { get; set; }

    [JsonPropertyName("parameters")]
    public List<FullParameter> Parameters { get; set; }

    [JsonPropertyName("opmerkingen")]
    public string Opmerkingen { get; set; }
}
