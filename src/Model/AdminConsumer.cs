/*
 * JSON shape of the admin authentication answer, holding the caller's access rights list.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class AdminConsumer
{
    [JsonPropertyName("accessRights")]
    public List<AccessRights> AccessRights { get; set; }
}
