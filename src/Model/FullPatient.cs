/*
 * Maps a FullPatient: voornaam, naam, insz, hashedInsz, geboortedatum, palliatiefSinds, uitZorg,
 * uitstroom, gsm, email, knownOrganisations, headNurse, feedbackEnabled and Adres; FullName and
 * DriverOrganisationName are excluded from JSON.
 */
using System;
using TorlaVo.Model.Common;

namespace TorlaVo.Model;

using System.Text.Json.Serialization;

public class FullPatient : IdentifiableEntity
{
    [JsonPropertyName("voornaam")]
    public string Voornaam { get; set; }

    [JsonPropertyName("naam")]
    public string Naam { get; set; }

    /// <summary>
    /// Null parts count as empty, so a missing Voornaam yields a leading space.
    /// </summary>
    [JsonIgnore]
    public string FullName => Voornaam + " " + Naam;

    [JsonPropertyName("insz")]
    public string Insz { get; set; }

    [JsonPropertyName("hashedInsz")]
    public string HashedInsz { get; set; }

    /// <summary>
    /// Both dates use IntToStringToDateConverter and are non-nullable DateTime, so a missing key
    /// leaves DateTime.MinValue.
    /// </summary>
    [JsonPropertyName("geboortedatum")]
    [JsonConverter(typeof(IntToStringToDateConverter))]
    public DateTime Geboortedatum { get; set; }

    [JsonPropertyName("uitZorg")]
    public bool UitZorg { get; set; }

    [JsonPropertyName("uitstroom")]
    public string Uitstroom { get; set; }

    [JsonPropertyName("gsm")]
    public string Gsm { get; set; }

    [JsonPropertyName("email")]
    public string Email { get; set; }

    [JsonPropertyName("knownOrganisations")]
    public string[] KnownOrganisations { get; set; }

    [JsonPropertyName("headNurse")]
    public Nurse HeadNurse { get; set; }

    [JsonPropertyName("feedbackEnabled")]
    public bool FeedbackEnabled { get; set; }

    [JsonPropertyName("palliatiefSinds")]
    [JsonConverter(typeof(IntToStringToDateConverter))]
    public DateTime PalliatiefSinds { get; set; }

    [JsonPropertyName("adresPatientDTO")]
    public Adres Adres { get; set; }

    /// <summary>
    /// Never filled from JSON, so it stays null until code assigns it.
    /// </summary>
    [JsonIgnore] public string DriverOrganisationName { get; set; }
}
