/*
 * Checks display rules that model classes compute after JSON reading: wound measurement texts,
 * medication grid columns, planned care columns, message rendering, and date and address formats.
 * It also checks the state kept by ParameterFilter, UserContext and TokenStore. Each test feeds
 * small JSON or direct property changes and asserts the derived text or value.
 */
using System.Text.Json;
using TorlaVo.Model;
using TorlaVo.Model.Common;
using TorlaVo.Model.Security;

namespace MyLORVIREX.Model.Tests;

public class ModelRuleTests
{
    [Fact]
    public void TimeParameter_ComposesWoundDisplayValues_SkippingBlankValues()
    {
        // Lengte has a blank waarde, so it is left out of the size text; tissueZwart is absent
        // altogether.
        var time = JsonSerializer.Deserialize<FullTIMEParameter>("""
            {"tissueDiepte":{"waarde":"2","parameterType":{"omschrijving":"Diepte","eenheid":"cm"}},
             "tissueLengte":{"waarde":" ","parameterType":{"omschrijving":"Lengte","eenheid":"cm"}},
             "tissueBreedte":{"waarde":"3","parameterType":{"omschrijving":"Breedte","eenheid":"mm"}},
             "tissueOppervlakte":{"waarde":"6","parameterType":{"omschrijving":"Oppervlakte","eenheid":"cm2"}},
             "tissueGeel":{"waarde":"40","parameterType":{"omschrijving":"Geel","eenheid":"procent"}},
             "tissueRood":{"waarde":"60","parameterType":{"omschrijving":"Rood","eenheid":"%"}},
             "moistureHoeveelheidTxt":{"waarde":"veel","parameterType":{"omschrijving":"Hoeveelheid","eenheid":"-"}}}
            """);

        // The size text lists depth then width as a letter, a value and a unit, each followed by a
        // space, hence the trailing space.
        Assert.Equal("D: 2cm B: 3mm ", time.TissueFormaatCalculated);
        Assert.Equal("Oppervlakte: 6cm2", time.TissueOppervlakteCalculated);
        // The unit procent is shown as p, while % is kept as it is.
        Assert.Equal("Geel: 40p", time.TissueGeelCalculated);
        Assert.Equal("Rood: 60%", time.TissueRoodCalculated);
        // A missing measurement gives an empty string, not null.
        Assert.Equal("", time.TissueZwartCalculated);
        // The unit - is appended straight after the value.
        Assert.Equal("Hoeveelheid: veel-", time.MoistureHoeveelheidCalculated);
    }

    [Fact]
    public void MedicationGrid_PlacesSchemaInFirstFilledColumn_AndListsEveryFilledMoment()
    {
        var medicatie = JsonSerializer.Deserialize<FullMedicatie>("""
            {"oc_v":"1","av_n":"2","nacht":"1/2",
             "medicatieSchemaDTOs":[{"mi_t":"3","nacht":"1"},{"toedieningsmomentVrij":"bij pijn"}]}
            """);

        var schema = medicatie.MedicatieSchemaDtos[0];
        // mi_t is the schema's first filled moment, so it maps to column 6, and its amount becomes
        // Aantal.
        Assert.Equal(6, schema.Column);
        Assert.Equal("3", schema.Aantal);
        // A schema with only a free-text moment gets column 0 and no Aantal.
        Assert.Equal(0, medicatie.MedicatieSchemaDtos[1].Column);
        Assert.Null(medicatie.MedicatieSchemaDtos[1].Aantal);

        // Columns lists every filled moment of the medication itself: oc_v in 1, av_n in 9, nacht
        // in 10.
        Assert.Equal(new Dictionary<int, string> { [1] = "1", [9] = "2", [10] = "1/2" }, medicatie.Columns);
    }

    [Fact]
    public void PlannedCare_ColumnFollowsDagdeel()
    {
        var zorgen = JsonSerializer.Deserialize<FullIngeplandeZorg[]>("""
            [{"dagdeel":"OCHTEND"},{"dagdeel":"NAMIDDAG"},{"dagdeel":"AVOND"},{"dagdeel":"MIDDAG"},{}]
            """);

        // OCHTEND, NAMIDDAG and AVOND give 1, 2 and 3; MIDDAG and a missing dagdeel both give -1.
        Assert.Equal(new[] { 1, 2, 3, -1, -1 }, zorgen.Select(z => z.Column));
    }

    [Fact]
    public void Message_ParsesFeedbackAndExternalParameters_OtherSortsAsTheyAre()
    {
        // Serialising an anonymous object escapes inhoud, so messageInhoud holds the raw text as a
        // JSON string.
        Message Read(string soort, string inhoud) => JsonSerializer.Deserialize<Message>(
            JsonSerializer.Serialize(new { soort, messageInhoud = inhoud }));

        Assert.Equal("Goed", Read("Feedback", """{"feedbackInhoud":"Goed"}""").ParsedMessage);
        // For ExterneParameter, values are joined with " / " and decimal points become commas; the
        // unit of the first item follows, and a missing remark reads Geen opmerking. Type id 1 is
        // labelled Bovendruk / Onderdruk.
        Assert.Equal(
            "<b>Bovendruk / Onderdruk</b>: 120,5 / 80 mmHg<br/><b>Opmerking:</b> Geen opmerking",
            Read("ExterneParameter", """
                [{"waarde":"120.5","parameterType":{"id":"1","eenheid":"mmHg"}},{"waarde":"80"}]
                """).ParsedMessage);
        // The label and the remark are HTML-escaped, and the newline in the remark becomes <br/>.
        Assert.Equal(
            "<b>Pols &amp; ritme</b>: 72<br/><b>Opmerking:</b> na &lt;rust&gt;<br/>zittend",
            Read("ExterneParameter", """
                [{"waarde":"72","opmerking":"na <rust>\nzittend","parameterType":{"id":"2","omschrijving":"Pols & ritme"}}]
                """).ParsedMessage);
        // Any other sort passes messageInhoud through unchanged.
        Assert.Equal("<p>vrij</p>", Read("Bericht", "<p>vrij</p>").ParsedMessage);
    }

    [Fact]
    public void DatesAndAddresses_AreShownAsScreensExpect()
    {
        var local = new DateTime(2024, 3, 1, 8, 5, 0);
        // Milliseconds taken from a local time, so ParsedDate should give back that local date.
        var millis = new DateTimeOffset(local).ToUnixTimeMilliseconds();
        var observatie = JsonSerializer.Deserialize<FullObservatie>($$"""{"datum":{{millis}}}""");
        Assert.Equal(local.Date, observatie.ParsedDate);
        // Datum also accepts dd-MM-yyyy text.
        observatie.Datum = "21-03-1975";
        Assert.Equal(new DateTime(1975, 3, 21), observatie.ParsedDate);

        var adressen = JsonSerializer.Deserialize<Adres[]>("""
            [{"straat":"Kerkstraat","huisnummer":"12","busnummer":"A"},{"straat":"Kerkstraat","huisnummer":"12","busnummer":" "}]
            """);
        // A bus number is added after " / "; a blank one is dropped.
        Assert.Equal("Kerkstraat 12 / A", adressen[0].FullAddress);
        Assert.Equal("Kerkstraat 12", adressen[1].FullAddress);

        Assert.Equal("37,5", JsonSerializer.Deserialize<ParameterValue>("""{"waarde":"37.5"}""").Waarde);

        var zorgen = JsonSerializer.Deserialize<FullZorg[]>("""
            [{"datumBegin":"2024-03-01T00:00:00","datumEinde":"2024-04-30T00:00:00"},{"datumBegin":"2024-03-01T00:00:00"}]
            """);
        Assert.Equal("01/03/2024 - 30/04/2024", zorgen[0].Periode);
        Assert.Equal("01/03/2024 - ", zorgen[1].Periode);

        var verslag = JsonSerializer.Deserialize<Verslag>($$"""{"creatieDatum":{{millis}}}""");
        // CreationDateLongString is dd/MM/yyyy om HH:mm in local time.
        Assert.Equal("01/03/2024 om 08:05", verslag.CreationDateLongString);
    }

    [Fact]
    public void ParameterFilter_StartsWithAllRolesAndLastMonth_AndNotifiesOnlyRealPeriodChanges()
    {
        var filter = new ParameterFilter();
        var changes = 0;
        filter.FilterChanged += (_, _) => changes++;

        // A new filter starts with all seven roles selected and the last month as its period.
        Assert.Equal(7, filter.Hoedanigheden.Count);
        Assert.All(filter.Hoedanigheden, h => Assert.True(h.IsSelected));
        Assert.Equal(PeriodFilter.LaatsteMaand, filter.Period);

        // Setting the period it already has raises nothing, so two sets to Alles give a single
        // event.
        filter.Period = PeriodFilter.LaatsteMaand;
        Assert.Equal(0, changes);
        filter.Period = PeriodFilter.Alles;
        filter.Period = PeriodFilter.Alles;
        Assert.Equal(1, changes);
    }

    [Fact]
    public void UserContext_NotifiesWhenUserIsSet()
    {
        var user = JsonSerializer.Deserialize<UserConsumer>("""{"roles":[{"userRole":"DOCTOR","driverOrganisation":"ORG1"}]}""");
        object sender = null;
        EventHandler handler = (s, _) => sender = s;
        // UserContext.Current is shared, so the handler is removed before asserting.
        UserContext.Current.CurrentUserChanged += handler;

        UserContext.Current.UserConsumer = user;
        UserContext.Current.CurrentUserChanged -= handler;

        // The event is raised with the context itself as sender.
        Assert.Same(UserContext.Current, sender);
        Assert.Equal("ORG1", UserContext.Current.UserConsumer.Roles[0].DriverOrganisation);
    }

    [Fact]
    public async Task TokenStore_KeepsOneTokenAKey_AndUpdatesOnlyFromTheCurrentToken()
    {
        ITokenStore store = new TokenStore();

        // SetAsync stores only when the key is empty; UpdateAsync replaces only when the given
        // current value matches.
        Assert.True(await store.SetAsync("auth", "t1"));
        Assert.False(await store.SetAsync("auth", "t2"));
        Assert.False(await store.UpdateAsync("auth", "t3", "t2"));
        Assert.Equal("t1", await store.GetAsync("auth"));
        Assert.True(await store.UpdateAsync("auth", "t3", "t1"));
        Assert.Equal("t3", await store.GetAsync("auth"));
        Assert.Null(await store.GetAsync("other"));

        // A second delete finds nothing and reports false.
        Assert.True(await store.DeleteAsync("auth"));
        Assert.False(await store.DeleteAsync("auth"));
        Assert.Null(await store.GetAsync("auth"));

        // Sets and deletes race with reads on another task; the test passes if neither side
        // throws.
        var signInAndOut = Task.Run(async () =>
        {
            for (var i = 0; i < 100_000; i++)
            {
                await store.SetAsync("auth", "t1");
                await store.DeleteAsync("auth");
            }
        });
        while (!signInAndOut.IsCompleted)
        {
            await store.GetAsync("auth");
        }
        await signInAndOut;
    }
}
