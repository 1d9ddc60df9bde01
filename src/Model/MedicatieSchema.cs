/*
 * Maps one row of the medication schema grid. Each dose field holds the amount for one time slot.
 * Column scans these slots in a fixed order and, as a side effect, copies the first filled one
 * into Aantal. ToedieningsmomentVrij is not part of that scan.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Medicatieschema overview voor inhoud medicatieschema (2D grid style)
    /// </summary>
    public class MedicatieSchema : IdentifiableEntity
    {
        [JsonPropertyName("medicatieId")]
        public string MedicatieId { get; set; }

        [JsonPropertyName("naam")]
        public string Naam { get; set; }

        [JsonPropertyName("volgorde")]
        public int Volgorde { get; set; }

        [JsonPropertyName("oc_v")]
        public string OcV { get; set; }

        [JsonPropertyName("oc_t")]
        public string OcT { get; set; }

        [JsonPropertyName("oc_n")]
        public string OcN { get; set; }

        [JsonPropertyName("mi_v")]
        public string MiV { get; set; }

        [JsonPropertyName("mi_t")]
        public string MiT { get; set; }

        [JsonPropertyName("mi_n")]
        public string MiN { get; set; }

        [JsonPropertyName("av_v")]
        public string AvV { get; set; }

        [JsonPropertyName("av_t")]
        public string AvT { get; set; }

        [JsonPropertyName("av_n")]
        public string AvN { get; set; }

        [JsonPropertyName("nacht")]
        public string Nacht { get; set; }

        [JsonPropertyName("toedieningsmomentVrij")]
        public string ToedieningsmomentVrij { get; set; }

        /// <summary>
        ///     Indicates in which column the value is present
        /// </summary>
        [JsonIgnore]
        public int Column
        {
            // Checks OcV, OcT, OcN, MiV, MiT, MiN, AvV, AvT, AvN and Nacht in order and returns 2
            // through 11 for the first slot that is not blank. The get also sets Aantal. So Column
            // must be read before Aantal, or Aantal holds a stale or null value. For example, OcV
            // "" and OcT "1" return 3 and set Aantal to "1".
            get
            {
                // Only the first filled slot counts. Amounts in later slots of the same row are
                // ignored.
                if (!string.IsNullOrWhiteSpace(OcV))
                {
                    Aantal = OcV;
                    return 2;
                }

                if (!string.IsNullOrWhiteSpace(OcT))
                {
                    Aantal = OcT;
                    return 3;
                }

                if (!string.IsNullOrWhiteSpace(OcN))
                {
                    Aantal = OcN;
                    return 4;
                }

                if (!string.IsNullOrWhiteSpace(MiV))
                {
                    Aantal = MiV;
                    return 5;
                }

                if (!string.IsNullOrWhiteSpace(MiT))
                {
                    Aantal = MiT;
                    return 6;
                }

                if (!string.IsNullOrWhiteSpace(MiN))
                {
                    Aantal = MiN;
                    return 7;
                }

                if (!string.IsNullOrWhiteSpace(AvV))
                {
                    Aantal = AvV;
                    return 8;
                }

                if (!string.IsNullOrWhiteSpace(AvT))
                {
                    Aantal = AvT;
                    return 9;
                }

                if (!string.IsNullOrWhiteSpace(AvN))
                {
                    Aantal = AvN;
                    return 10;
                }

                if (!string.IsNullOrWhiteSpace(Nacht))
                {
                    Aantal = Nacht;
                    return 11;
                }

                // Zero means no slot is filled. Aantal is left unchanged in that case.
                return 0;
            }
        }

        /// <summary>
        ///     Determines the amount of drugs to take
        /// </summary>
        [JsonIgnore]
        public string Aantal { get; set; }
    }
}
