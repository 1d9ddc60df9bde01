/*
 * Maps a FullProfiel: a begin and end date, a set of ProfielCode values under k_ and w_ prefixed
 * JSON keys, one boolean flag and a profielCategorie string.
 */
using System;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullProfiel : IdentifiableEntity
{
    /// <summary>
    /// Both dates go through StringToDateTimeConverter; attribute order does not matter, and a
    /// missing key leaves DateTime.MinValue.
    /// </summary>
    [JsonConverter(typeof(StringToDateTimeConverter))]
    [JsonPropertyName("datumBegin")]
    public DateTime DatumBegin { get; set; }

    [JsonConverter(typeof(StringToDateTimeConverter))]
    [JsonPropertyName("datumEinde")]
    public DateTime DatumEinde { get; set; }

    /// <summary>
    /// Wire keys come from the attribute strings, so only those must stay fixed.
    /// </summary>
    [JsonPropertyName("k_wassen")]
    public ProfielCode K_wassen { get; set; }

    [JsonPropertyName("k_kleden")]
    public ProfielCode K_kleden { get; set; }

    [JsonPropertyName("k_verplaatsen")]
    public ProfielCode K_verplaatsen { get; set; }

    [JsonPropertyName("k_toilet")]
    public ProfielCode K_toilet { get; set; }

    [JsonPropertyName("k_incontinentie")]
    public ProfielCode K_incontinentie { get; set; }

    [JsonPropertyName("k_eten")]
    public ProfielCode K_eten { get; set; }

    /// <summary>
    /// The only non-ProfielCode value among the k_ and w_ fields: a plain bool that defaults to
    /// false when absent.
    /// </summary>
    [JsonPropertyName("k_nachtelijkeincontinentie_ind")]
    public bool K_nachtelijkeincontinentie_ind { get; set; }

    [JsonPropertyName("k_desorientatie_tijd_ruimte")]
    public ProfielCode K_desorientatie_tijd_ruimte { get; set; }

    [JsonPropertyName("w_orientatie")]
    public ProfielCode W_orientatie { get; set; }

    [JsonPropertyName("w_rusteloos")]
    public ProfielCode W_rusteloos { get; set; }

    [JsonPropertyName("w_woonsituatie")]
    public ProfielCode W_woonsituatie { get; set; }

    [JsonPropertyName("w_mantelzorg")]
    public ProfielCode W_mantelzorg { get; set; }

    [JsonPropertyName("w_comfort")]
    public ProfielCode W_comfort { get; set; }

    [JsonPropertyName("profielCategorie")]
    public string ProfielCategorie { get; set; }
}
