/*
 * Holds a user's role list, bound to the JSON property "roles".
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class UserConsumer
{
    [JsonPropertyName("roles")]
    public List<Role> Roles { get; set; }
}
