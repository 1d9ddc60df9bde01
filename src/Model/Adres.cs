/*
 * Address record that derives from IdentifiableEntityWithPatient rather than IdentifiableEntity.
 * It maps street, number, box, postcode and municipality keys, two boolean flags (domicilieadres
 * and verzorgingsadres) and a Land object.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class Adres : IdentifiableEntityWithPatient
{
    [JsonPropertyName("straat")]
    public string Straat { get; set; }

    [JsonPropertyName("huisnummer")]
    public string Huisnummer { get; set; }

    [JsonPropertyName("busnummer")]
    public string Busnummer { get; set; }

    [JsonPropertyName("postcode")]
    public string Postcode { get; set; }

    [JsonPropertyName("gemeente")]
    public string Gemeente { get; set; }

    [JsonPropertyName("domicilieadres")]
    public bool IsDomicilieadres { get; set; }
    
    [JsonPropertyName("verzorgingsadres")]
    public bool Verzorgingsadres { get; set; }
    
    [JsonPropertyName("land")]
    public Land Land{ get; set; }

    /// <summary>
    /// A display line that JsonIgnore keeps out of JSON. The box is appended only when Busnummer
    /// has non-whitespace text: "X", "12", "B" gives "X 12 / B", while a blank Busnummer gives "X
    /// 12".
    /// </summary>
    [JsonIgnore]
    public string FullAddress
    {
        get
        {
            var fullAddress = Straat + " " + Huisnummer;
            if (!string.IsNullOrWhiteSpace(Busnummer))
            {
                return fullAddress + " / " + Busnummer;
            }

            return fullAddress;
        }
    }
}
