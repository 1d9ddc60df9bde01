/*
 * Maps voornaam, naam and insz together with the role strings under feedbackToegelatenRollen, on
 * top of IdentifiableEntity and a "@type" tag.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model;
public class FeedbackToegelatenRol : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("insz")]
    public string Insz { get; set; }

    /// <summary>
    /// Null when the key is missing; no empty list is created.
    /// </summary>
    [JsonPropertyName("feedbackToegelatenRollen")]
    public List<string> FeedbackToegelatenRollen { get; set; }
}
