/*
 * Maps a FullMedicatie record with naam, inBeheer, inname, a van–tot period, opmerking, groep,
 * sortering and schema entries, plus ten dose strings for fixed moments. Columns gathers the
 * non-blank dose strings into a dictionary keyed by fixed positions 1 to 10, and the class
 * implements INotifyPropertyChanged, raising the event from that getter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
using TorlaVo.Model.Common;
namespace TorlaVo.Model;
public class FullMedicatie : IdentifiableEntity, INotifyPropertyChanged
{
    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    [JsonPropertyName("inBeheer")]
    public bool InBeheer { get; set; }

    [JsonPropertyName("inname")]
    public string Inname { get; set; }

    /// <summary>
    /// Both period dates go through LongToDateTimeConverter rather than default ISO parsing.
    /// </summary>
    [JsonPropertyName("van")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime Van { get; set; }

    [JsonPropertyName("tot")]
    [JsonConverter(typeof(LongToDateTimeConverter))]
    public DateTime Tot { get; set; }

    [JsonPropertyName("opmerking")]
    public string Opmerking { get; set; }

    [JsonPropertyName("groep")]
    public string Groep { get; set; }

    #region toedienigsmoment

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

    /// <summary>
    /// Not serialized and rebuilt on each read, so edits to the dose fields show on the next read
    /// with no cache to refresh.
    /// </summary>
    [JsonIgnore]
    public Dictionary<int, string> Columns
    {
        get
        {
            var columns = new Dictionary<int, string>();

            // Keys are fixed per field, not renumbered: OcV "1", MiT blank and Nacht "1/2" give
            // {1: "1", 10: "1/2"}, so gaps mark skipped moments; null, empty and whitespace-only
            // values are all left out.
            if (!string.IsNullOrWhiteSpace(OcV)) { columns.Add(1, OcV); }
            if (!string.IsNullOrWhiteSpace(OcT)) { columns.Add(2, OcT); }
            if (!string.IsNullOrWhiteSpace(OcN)) { columns.Add(3, OcN); }
            if (!string.IsNullOrWhiteSpace(MiV)) { columns.Add(4, MiV); }
            if (!string.IsNullOrWhiteSpace(MiT)) { columns.Add(5, MiT); }
            if (!string.IsNullOrWhiteSpace(MiN)) { columns.Add(6, MiN); }
            if (!string.IsNullOrWhiteSpace(AvV)) { columns.Add(7, AvV); }
            if (!string.IsNullOrWhiteSpace(AvT)) { columns.Add(8, AvT); }
            if (!string.IsNullOrWhiteSpace(AvN)) { columns.Add(9, AvN); }
            if (!string.IsNullOrWhiteSpace(Nacht)) { columns.Add(10, Nacht); }

            // CallerMemberName fills in "Columns", so every read notifies listeners under that
            // name.
            OnPropertyChanged();

            return columns;
        }
    }

    [JsonPropertyName("toedieningsmomentVrij")]
    public string ToedieningsmomentVrij { get; set; }

    #endregion

    [JsonPropertyName("sortering")]
    public string Sortering { get; set; }

    [JsonPropertyName("medicatieSchemaDTOs")]
    public List<MedicatieSchema> MedicatieSchemaDtos { get; set; }

    /// <summary>
    /// In this class it is raised only from the Columns getter; the auto-properties do not raise
    /// it.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
