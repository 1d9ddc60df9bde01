/*
 * Holds name, fullName and database strings set through its only constructor; System.Text.Json can
 * bind that constructor because its parameter names match the JSON keys.
 */
namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullOrganisationName
{
    public FullOrganisationName(string name, string fullName, string database)
    {
        Name = name;
        FullName = fullName;
        Database = database;
    }

    [JsonPropertyName("name")]
    public string Name { get; set; }

    [JsonPropertyName("fullName")]
    public string FullName { get; set; }

    [JsonPropertyName("database")]
    public string Database { get; set; }
}
