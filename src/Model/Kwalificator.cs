using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Kwalificator die bepaalt bij welke Organisatietypes een bepaald kenmerk van toepassing is.
    /// </summary>
    public class Kwalificator
    {
        /// <summary>
        ///     Id is OID volgens Organisation Type OID
        ///     https://www.ehealth.fgov.be/standards/fhir/CodeSystem/OrganisationType
        /// </summary>
        [JsonPropertyName("id")]
        public string Id { get; set; }

        /// <summary>
        /// Display text for the organisation type that Id identifies.
        /// </summary>
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }
    }
}
