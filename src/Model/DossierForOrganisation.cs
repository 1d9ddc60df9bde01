/*
 * Maps one JSON object to a "@type" string plus seven arrays, each bound by JsonPropertyName to a
 * camel-case key, on top of the members it inherits from IdentifiableEntity.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class DossierForOrganisation : IdentifiableEntity
{
    [JsonPropertyName("@type")]
    public string Type { get; set; }

    /// <summary>
    /// None of the arrays has an initializer, so any key missing from the JSON leaves its property
    /// null rather than empty; check before iterating.
    /// </summary>
    [JsonPropertyName("voorgeschrevenZorgen")]
    public FullVoorgeschrevenZorg[] VoorgeschrevenZorgen { get; set; }

    [JsonPropertyName("observaties")]
    public Observation[] Observaties { get; set; }

    [JsonPropertyName("relevanteVerslagen")]
    public Verslag[] RelevanteVerslagen { get; set; }

    [JsonPropertyName("allergieen")]
    public Allergie[] Allergieen { get; set; }

    [JsonPropertyName("overdraagbareAandoeningen")]
    public Aandoening[] OverdraagbareAandoeningen { get; set; }

    [JsonPropertyName("contactpersonen")]
    public ContactPerson[] Contactpersonen { get; set; }

    [JsonPropertyName("departementContacten")]
    public DepartementContact[] DepartementContacten { get; set; }
}
