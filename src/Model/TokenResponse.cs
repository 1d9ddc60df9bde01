/*
 * Carries one token string, bound to the JSON property "token".
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class TokenResponse
{
    [JsonPropertyName("token")]
    public string Token { get; set; }
}
