/*
 * Maps a full care dossier in one JSON object. It holds its type, status, start date and title,
 * and the lists of care instructions, parameters, reports, photos, assessment parameters, foot
 * checks and observations. It also holds the medication and administrations. The enum fields are
 * read through StringToEnumConverter, so the JSON carries them as strings. The lists are left null
 * when their key is absent from the JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;

namespace TorlaVo.Model
{
    public class FullZorgdossier
    {
        [JsonPropertyName("id")]
        public string Id { get; set; }

        [JsonPropertyName("zorginstructies")]
        public List<FullZorgInstructie> Zorginstructies { get; set; }

        /// <summary>
        /// The type comes in as a string and becomes a TypeZorgDossier value through the converter.
        /// </summary>
        [JsonPropertyName("type")]
        [JsonConverter(typeof(StringToEnumConverter<TypeZorgDossier>))]
        public TypeZorgDossier Type { get; set; }

        /// <summary>
        /// The status is converted from its string form in the same way, into ZorgdossierStatus.
        /// </summary>
        [JsonPropertyName("status")]
        [JsonConverter(typeof(StringToEnumConverter<ZorgdossierStatus>))]
        public ZorgdossierStatus Status { get; set; }

        [JsonPropertyName("startDatum")]
        public DateTime StartDatum { get; set; }

        [JsonPropertyName("titel")]
        public string Titel { get; set; }

        /// <summary>
        /// Parameters are grouped per type list and are not a flat list of values.
        /// </summary>
        [JsonPropertyName("parameters")]
        public List<ParameterTypeList> Parameters { get; set; }

        [JsonPropertyName("verslagen")]
        public List<FullVerslag> Verslagen { get; set; }

        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos { get; set; }

        /// <summary>
        /// Each element is a full FullTIMEParameter record, including its calculated display
        /// strings.
        /// </summary>
        [JsonPropertyName("timeParameters")]
        public List<FullTIMEParameter> TimeParameters { get; set; }

        [JsonPropertyName("voetcontroles")]
        public List<FullVoetcontrole> Voetcontroles { get; set; }

        [JsonPropertyName("observaties")]
        public List<FullObservatie> Observaties { get; set; }

        /// <summary>
        /// Holds a single organisation's medication list, unlike MedicatieOverview, which holds one
        /// for the main organisation and a list for others.
        /// </summary>
        [JsonPropertyName("medicaties")]
        public MedicationOrganisationList Medicaties { get; set; }

        /// <summary>
        /// Administrations are grouped into week overviews.
        /// </summary>
        [JsonPropertyName("toedieningen")]
        public List<FullMedicatietoedieningWeekOverview> Toedieningen { get; set; }

        [JsonPropertyName("aanpassingsschema")]
        public string Aanpassingsschema { get; set; }
    }
}
