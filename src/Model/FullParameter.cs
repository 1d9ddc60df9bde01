/*
 * Maps a FullParameter: ParameterType, waarde, tijdstip, opmerking, a dossieronderdelen list, user
 * role, names, insz and riziv strings, and Bron and Kwalificator values; FullMedicatietoediening
 * holds lists of these.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

public class FullParameter
{
    /// <summary>
    /// Nested whole, unlike ExterneParameter, which sends only the id.
    /// </summary>
    [JsonPropertyName("parameterType")]
    public ParameterType ParameterType { get; set; }

    [JsonPropertyName("waarde")]
    public string Waarde { get; set; }

    /// <summary>
    /// Goes through LongToDateTimeConverter, as in FullMedicatie, rather than default ISO parsing.
    /// </summary>
    [JsonPropertyName("tijdstip")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime Tijdstip { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }
    
    [JsonPropertyName("dossieronderdelen")]
    public List<string> Dossieronderdelen { get; set; }

    [JsonPropertyName("gebruikersrol")]
    public string Gebruikersrol { get; set; }

    [JsonPropertyName("gebruikersVoornaam")]
    public string GebruikersVoornaam { get; set; }

    [JsonPropertyName("gebruikersNaam")]
    public string GebruikersNaam { get; set; }

    [JsonPropertyName("gebruikersInsz")]
    public string GebruikersInsz { get; set; }

    [JsonPropertyName("gebruikersRiziv")]
    public string GebruikersRiziv { get; set; }

    [JsonPropertyName("typeBron")]
    public Bron TypeBron { get; set; }

    [JsonPropertyName("typeKwalificator")]
    public Kwalificator TypeKwalificator { get; set; }
}
