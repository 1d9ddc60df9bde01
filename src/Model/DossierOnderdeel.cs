/*
 * Maps a JSON object with a "@type" tag, a dataAvailable flag, an omschrijving string and a list
 * of DossierRechten entries onto IdentifiableEntity.
 */
using System.Collections.Generic;

namespace TorlaVo.Model;

using System.Text.Json;
using System.Text.Json.Serialization;

public class DossierOnderdeel : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("dataAvailable")]
    public bool DataAvailable { get; set; }

    [JsonPropertyName("omschrijving")]
    public string Omschrijving { get; set; }

    /// <summary>
    /// Stays null when the key is absent; no list is created here.
    /// </summary>
    [JsonPropertyName("dossierRechten")]
    public List<DossierRechten> DossierRechten { get; set; }
}
