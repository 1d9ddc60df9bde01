/*
 * Maps one JSON assessment record, registered at a given moment, that holds one FullParameter for
 * each aspect: tissue size, tissue colours and types, infection, moisture and edge, plus photos
 * and free text. The properties marked JsonIgnore are derived or client-side only. They are never
 * read from or written to JSON. The Calculated getters read a parameter's Waarde together with its
 * ParameterType description and unit, and join them into a display string. Each getter returns an
 * empty string when its Waarde is null, empty or whitespace.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public class FullTIMEParameter : IdentifiableEntityWithPatient
    {
        /// <summary>
        /// The JSON value is read and written by LongToDateTimeConverter instead of the default
        /// DateTime handling.
        /// </summary>
        [JsonPropertyName("registrationDate")]
        [JsonConverter(typeof(LongToDateTimeConverter))]
        public DateTime RegistrationDate { get; set; }

        [JsonPropertyName("tissueDiepte")]
        public FullParameter TissueDiepte { get; set; }

        [JsonPropertyName("tissueLengte")]
        public FullParameter TissueLengte { get; set; }

        [JsonPropertyName("tissueBreedte")]
        public FullParameter TissueBreedte { get; set; }

        [JsonPropertyName("tissueOppervlakte")]
        public FullParameter TissueOppervlakte { get; set; }

        [JsonPropertyName("tissueZwart")]
        public FullParameter TissueZwart { get; set; }

        [JsonPropertyName("tissueGeel")]
        public FullParameter TissueGeel { get; set; }

        [JsonPropertyName("tissueRood")]
        public FullParameter TissueRood { get; set; }

        [JsonPropertyName("tissueFibrine")]
        public FullParameter TissueFibrine { get; set; }

        [JsonPropertyName("tissueNecrose")]
        public FullParameter TissueNecrose { get; set; }

        [JsonPropertyName("tissueGranulatie")]
        public FullParameter TissueGranulatie { get; set; }

        [JsonPropertyName("infectie")]
        public FullParameter Infectie { get; set; }

        [JsonPropertyName("moistureUitzicht")]
        public FullParameter MoistureUitzicht { get; set; }

        [JsonPropertyName("moistureHoeveelheid")]
        public FullParameter MoistureHoeveelheid { get; set; }

        /// <summary>
        /// MoistureHoeveelheidCalculated reads this text variant, not MoistureHoeveelheid.
        /// </summary>
        [JsonPropertyName("moistureHoeveelheidTxt")]
        public FullParameter MoistureHoeveelheidTxt { get; set; }

        [JsonPropertyName("edge")]
        public FullParameter Edge { get; set; }

        [JsonPropertyName("tissueWeefsel")]
        public FullParameter TissueWeefsel { get; set; }

        [JsonPropertyName("moistureWondvocht")]
        public FullParameter MoistureWondvocht { get; set; }

        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos { get; set; }

        [JsonPropertyName("extraInfo")]
        public string ExtraInfo { get; set; }

        /// <summary>
        ///     Formaat van het weefsel (diepte, lengte, breedte) met eenheden
        /// </summary>
        [JsonIgnore]
        public string TissueFormaatCalculated
        {
            // Adds depth, length and width in that order and skips any part whose Waarde is blank.
            // Each part is the first letter of its Omschrijving, then ": ", the value, the full
            // unit and a space. So the result keeps a trailing space. For example, Omschrijving
            // "Diepte", Waarde "2" and Eenheid "cm" give "D: 2cm ".
            get
            {
                var formaat = string.Empty;
                if (!string.IsNullOrWhiteSpace(TissueDiepte?.Waarde))
                {
                    // ParameterType must be set and Omschrijving must be non-empty here, because
                    // Substring(0, 1) reads its first character.
                    formaat = formaat + TissueDiepte.ParameterType.Omschrijving.Substring(0, 1) + ": " +
                        TissueDiepte.Waarde + TissueDiepte.ParameterType.Eenheid + " ";
                }

                if (!string.IsNullOrWhiteSpace(TissueLengte?.Waarde))
                {
                    formaat = formaat + TissueLengte.ParameterType.Omschrijving.Substring(0, 1) + ": " +
                        TissueLengte.Waarde + TissueLengte.ParameterType.Eenheid + " ";
                }

                if (!string.IsNullOrWhiteSpace(TissueBreedte?.Waarde))
                {
                    formaat = formaat + TissueBreedte.ParameterType.Omschrijving.Substring(0, 1) + ": " +
                        TissueBreedte.Waarde + TissueBreedte.ParameterType.Eenheid + " ";
                }

                return formaat;
            }
        }

        [JsonIgnore]
        public string TissueOppervlakteCalculated
        {
            get
            {
                var oppervlakte = string.Empty;
                if (!string.IsNullOrWhiteSpace(TissueOppervlakte?.Waarde))
                {
                    // Unlike the size string, this one uses the whole Omschrijving and the whole
                    // Eenheid, with no trailing space.
                    oppervlakte = TissueOppervlakte.ParameterType.Omschrijving + ": " + TissueOppervlakte.Waarde +
                        TissueOppervlakte.ParameterType.Eenheid;
                }

                return oppervlakte;
            }
        }

        [JsonIgnore]
        public string TissueGeelCalculated
        {
            get
            {
                var parameter = string.Empty;
                if (!string.IsNullOrWhiteSpace(TissueGeel?.Waarde))
                {
                    // Eenheid[0] is a single char, so only the first character of the unit is
                    // added, and Eenheid must be non-empty. For example, Omschrijving "Geel",
                    // Waarde "40" and Eenheid "%" give "Geel: 40%".
                    parameter = TissueGeel.ParameterType.Omschrijving + ": " + TissueGeel.Waarde +
                        TissueGeel.ParameterType.Eenheid[0];
                }

                return parameter;
            }
        }

        [JsonIgnore]
        public string TissueRoodCalculated
        {
            get
            {
                var parameter = string.Empty;
                if (!string.IsNullOrWhiteSpace(TissueRood?.Waarde))
                {
                    // Same pattern as the yellow string: full description, value, first unit
                    // character.
                    parameter = TissueRood.ParameterType.Omschrijving + ": " + TissueRood.Waarde +
                        TissueRood.ParameterType.Eenheid[0];
                }

                return parameter;
            }
        }

        [JsonIgnore]
        public string TissueZwartCalculated
        {
            get
            {
                var parameter = string.Empty;
                if (!string.IsNullOrWhiteSpace(TissueZwart?.Waarde))
                {
                    // Same pattern as the yellow and red strings, applied to the black tissue
                    // parameter.
                    parameter = TissueZwart.ParameterType.Omschrijving + ": " + TissueZwart.Waarde +
                        TissueZwart.ParameterType.Eenheid[0];
                }

                return parameter;
            }
        }

        [JsonIgnore]
        public string MoistureHoeveelheidCalculated
        {
            get
            {
                var parameter = string.Empty;
                // The blank check and all parts come from MoistureHoeveelheidTxt. The unit is
                // again cut to its first character.
                if (!string.IsNullOrWhiteSpace(MoistureHoeveelheidTxt?.Waarde))
                {
                    parameter = MoistureHoeveelheidTxt.ParameterType.Omschrijving + ": " +
                        MoistureHoeveelheidTxt.Waarde + MoistureHoeveelheidTxt.ParameterType.Eenheid[0];
                }

                return parameter;
            }
        }

        /// <summary>
        /// Nothing in this class sets or reads this flag, so it only holds what callers assign.
        /// </summary>
        [JsonIgnore]
        public bool IsLast { get; set; }
    }
}
