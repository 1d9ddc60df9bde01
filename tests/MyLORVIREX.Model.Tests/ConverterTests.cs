/*
 * Checks the JSON converters through real model types: millisecond numbers, strings and yyyyMMdd
 * numbers into DateTime, enum names in both directions, and millisecond or ISO dates into
 * dd/MM/yyyy text. Each case also checks how null, zero or empty input falls back. The last test
 * reads the base URL from the embedded configuration.
 */
using System.Text.Json;
using TorlaVo.Model;
using TorlaVo.Model.Common;

namespace MyLORVIREX.Model.Tests;

public class ConverterTests
{
    [Fact]
    public void LongToDateTime_ReadsMillisecondsAsLocalTime_NullAsDefault_AndWritesThemBack()
    {
        // Built from UTC and moved to local time, matching how the converter reads 1700000000000.
        var local = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc).ToLocalTime();

        var foto = JsonSerializer.Deserialize<FullFoto>("""{"datum":1700000000000}""");
        Assert.Equal(local, foto.Datum);
        Assert.Equal(default, JsonSerializer.Deserialize<FullFoto>("""{"datum":null}""").Datum);
        // Writing converts back to milliseconds, so the round trip yields the same number.
        Assert.Contains("\"datum\":1700000000000", JsonSerializer.Serialize(foto));

        // A new entity posts its default dates without error.
        Assert.Contains("\"creatieDatum\":", JsonSerializer.Serialize(new ToegelatenOrganisatie()));
    }

    [Fact]
    public void StringToDateTime_ReadsDatesAndTimes_EmptyAsDefault_AndWritesIsoForm()
    {
        // For a time-only value only TimeOfDay is checked; a null einduur leaves the default.
        var zorg = JsonSerializer.Deserialize<FullIngeplandeZorg>("""{"startuur":"08:30","einduur":null}""");
        Assert.Equal(new TimeSpan(8, 30, 0), zorg.StartUur.TimeOfDay);
        Assert.Equal(default, zorg.EindUur);

        // An empty string reads as the default rather than failing.
        var profiel = JsonSerializer.Deserialize<FullProfiel>("""{"datumBegin":"2024-03-01T08:30:00","datumEinde":""}""");
        Assert.Equal(new DateTime(2024, 3, 1, 8, 30, 0), profiel.DatumBegin);
        Assert.Equal(default, profiel.DatumEinde);

        // Writing gives the ISO form without a zone.
        var json = JsonSerializer.Serialize(new ToegelatenZiekenhuis { StartDatum = profiel.DatumBegin });
        Assert.Contains("\"startDatum\":\"2024-03-01T08:30:00\"", json);
    }

    [Fact]
    public void StringToEnum_ReadsMemberName_RefusesOtherTokens_AndWritesName()
    {
        var dossier = JsonSerializer.Deserialize<FullZorgdossier>("""{"type":"DIABETES","status":"AFGESLOTEN"}""");
        Assert.Equal(TypeZorgDossier.DIABETES, dossier.Type);
        Assert.Equal(ZorgdossierStatus.AFGESLOTEN, dossier.Status);

        // A number in place of the enum name is refused with a JsonException.
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<ToegangsRechten>("""{"source":1}"""));
        Assert.Contains("\"source\":\"COZO\"", JsonSerializer.Serialize(new ToegangsRechten { Source = AccessChannel.COZO }));
    }

    [Fact]
    public void IntToStringToDate_ReadsYyyyMMdd_NullAndZeroAsDefault()
    {
        // 19750321 splits as yyyy, MM and dd; 0 is treated as no date.
        var patient = JsonSerializer.Deserialize<FullPatient>("""{"geboortedatum":19750321,"palliatiefSinds":0}""");
        Assert.Equal(new DateTime(1975, 3, 21), patient.Geboortedatum);
        Assert.Equal(default, patient.PalliatiefSinds);
        Assert.Equal(default, JsonSerializer.Deserialize<FullPatient>("""{"geboortedatum":null}""").Geboortedatum);
    }

    [Fact]
    public void ShortDateStrings_FromMillisecondsAndIsoStrings_NullStaysNull()
    {
        // Milliseconds become local dd/MM/yyyy text; null stays null rather than becoming a
        // default date string.
        var verslag = JsonSerializer.Deserialize<Verslag>("""{"datum":1700000000000}""");
        Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc).ToLocalTime().ToString("dd/MM/yyyy"), verslag.Datum);
        Assert.Null(JsonSerializer.Deserialize<Verslag>("""{"datum":null}""").Datum);

        var allergie = JsonSerializer.Deserialize<Allergie>("""{"datumDiagnose":"2023-05-01T10:00:00","datumEinde":null}""");
        Assert.Equal("01/05/2023", allergie.DatumDiagnose);
        Assert.Null(allergie.DatumEinde);
    }

    [Fact]
    public void Configuration_ReadsBaseUrlFromEmbeddedFile()
    {
        Assert.Equal("http://127.0.0.1:5080", Configuration.Current.BaseUrl);
    }
}
