/*
 * Carries feedback text, an entity id, an attachment name and bytes, a user email and a tab string
 * under fixed JSON keys.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;
public class Feedback
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    [JsonPropertyName("feedbackInhoud")]
    public string FeedbackInhoud { get; set; }

    [JsonPropertyName("entiteitId")]
    public string EntiteitId { get; set; }

    [JsonPropertyName("bijlageNaam")]
    public string BijlageNaam { get; set; }

    /// <summary>
    /// System.Text.Json sends byte arrays as Base64 strings.
    /// </summary>
    [JsonPropertyName("bijlage")]
    public byte[] Bijlage { get; set; }

    [JsonPropertyName("gebruikersEmail")]
    public string GebruikersEmail { get; set; }
    
    [JsonPropertyName("tab")]
    public string Tab { get; set; }
}
