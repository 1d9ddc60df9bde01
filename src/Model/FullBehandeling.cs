/*
 * Bundles lists of FullZorgInstructie and FullObservatie under an IdentifiableEntity id; each list
 * is null when its JSON key is absent.
 */
using TorlaVo.Model.Common;
using System.Collections.Generic;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullBehandeling : IdentifiableEntity
{
    [JsonPropertyName("zorginstructies")]
    public List<FullZorgInstructie> Zorginstructies { get; set; }

    [JsonPropertyName("observaties")]
    public List<FullObservatie> Observaties { get; set; }
}
