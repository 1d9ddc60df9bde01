/*
 * Maps one foot check from JSON with its date, general info and photos. The datum property uses
 * default DateTime parsing, with no converter.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class FullVoetcontrole
    {
        [JsonPropertyName("datum")]
        public DateTime datum { get; set; }

        [JsonPropertyName("algemeneInfo")]
        public string AlgemeneInfo { get; set; }

        [JsonPropertyName("fotos")]
        public List<FullFoto> Fotos { get; set; }
    }
}
