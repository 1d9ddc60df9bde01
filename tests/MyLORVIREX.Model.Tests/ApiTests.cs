/*
 * Drives the API client against a RecordingHandler. Each test seeds the handler with JSON answers
 * keyed by "METHOD /path", calls client methods in sequence and asserts on the parsed models. It
 * then compares backend.Calls, the ordered method, path and query of every request sent, with the
 * expected routes. Bodies lines up index by index with Calls, so request bodies are checked by
 * call position. The shared constants fix one patient number, one organisation and one paging
 * request, whose query form is Page.
 */
using TorlaVo.Model;
using TorlaVo.Model.Common;
using TorlaVo.Model.Requests;

namespace MyLORVIREX.Model.Tests;

public class ApiTests
{
    /// <summary>
    /// Patient number used in every route; the expected paths spell it out literally, so changing
    /// it means editing those strings too.
    /// </summary>
    private const string S = "85010112345";
    private const string Org = "ORG1";
    /// <summary>
    /// Query text that Paged, with maxResults 10, is expected to add; in every expected route it
    /// comes after the method's own parameters.
    /// </summary>
    private const string Page = "@type=PaginatedRequest&maxResults=10";
    private const long Noon = 1709294400000; // 2024-03-01T12:00:00Z
    /// <summary>
    /// Noon seen in the machine's zone: millisecond dates are read into local time, so comparing
    /// against this keeps the assertions zone independent.
    /// </summary>
    private static readonly DateTime NoonLocal = new DateTime(2024, 3, 1, 12, 0, 0, DateTimeKind.Utc).ToLocalTime();
    /// <summary>
    /// One paging object shared by all tests; its query form is Page.
    /// </summary>
    private static readonly PaginatedRequest Paged = new(10);

    [Fact]
    public async Task SignIn_ExchangesTokensAndReadsTheUser()
    {
        // Seven answers serve eight calls, because two calls share the /role/authentication
        // answer.
        var backend = new RecordingHandler(new()
        {
            ["GET /role/DOCTOR"] = """{"token":"r1"}""",
            ["GET /organisation/ORG1/DOCTOR"] = """{"token":"o1"}""",
            ["GET /role/authentication"] = """
                {"roles":[{"userRole":"DOCTOR","driverOrganisation":"ORG1"}],"accessRights":[{"driverOrganisation":"ORG1","roles":["SUPER_ADMIN","ADMIN"]}]}
                """,
            ["GET /role/authentication/ssin"] = """{"ssin":"85010112345"}""",
            ["GET /role/logout/release-token"] = """{"token":"released"}""",
            ["GET /system/patients/id/p1/ssin"] = """{"ssin":"85010112345"}""",
        });
        var api = backend.Client();

        // The role goes into the path as DOCTOR, the uppercase form of UserRole.Doctor.
        Assert.Equal("r1", (await api.GetRoleExchange(UserRole.Doctor)).Token);
        Assert.Equal("o1", (await api.GetOrganisationExchange(Org, UserRole.Doctor)).Token);
        Assert.Equal("ORG1", (await api.GetAuthentication()).Roles[0].DriverOrganisation);
        // The same JSON read as the admin view: the role strings under accessRights become
        // AdminRoles values, in order.
        Assert.Equal(new[] { AdminRoles.SUPER_ADMIN, AdminRoles.ADMIN }, (await api.GetAuthenticationAdmin()).AccessRights[0].Roles);
        Assert.Equal(S, (await api.GetAuthenticationSsin()).Ssin);
        // The arguments go to the query as authToken and asAdmin; the bool appears as True, its
        // default .NET text.
        Assert.Equal("released", (await api.GetToken("r1", true)).Token);
        Assert.Equal(S, (await api.GetPatientSsin("p1")).Ssin);

        // GetAuthentication and GetAuthenticationAdmin hit the same route, hence it is listed
        // twice; the list is compared element by element, so order matters.
        Assert.Equal(new[]
        {
            "GET /role/DOCTOR", "GET /organisation/ORG1/DOCTOR", "GET /role/authentication", "GET /role/authentication",
            "GET /role/authentication/ssin", "GET /role/logout/release-token?authToken=r1&asAdmin=True", "GET /system/patients/id/p1/ssin",
        }, backend.Calls);
    }

    [Fact]
    public async Task PatientOverview_ReadsThePatientAndTheirContacts()
    {
        var backend = new RecordingHandler(new()
        {
            ["GET /users/85010112345/info"] = """{"voornaam":"An","naam":"Peeters","geboortedatum":19850101}""",
            ["GET /users/85010112345/adres"] = """[{"straat":"Kerkstraat"}]""",
            ["GET /patients/85010112345/contactpersonen"] = """
                {"contactsForMainOrganisation":{"driverOrganisation":"ORG1","contactpersonen":[{"voornaam":"Jan","naam":"Peeters","toegangsrecht":{"source":"EHEALTH"}}]}}
                """,
            ["GET /patients/85010112345/departement-contact"] = """{"departmentForMainOrganisation":{"departmentContacts":[{"naam":"Noord"}]}}""",
            ["GET /users/85010112345/dossier"] = """{"dossierForMainOrganisation":{"@type":"THUISZORG","allergieen":[{"datumDiagnose":"2023-05-01"}]}}""",
            ["GET /users/85010112345/externeHulpverlener"] = """{"externalRescuersForMainOrganisation":{"externalRescuers":[{"naam":"Apotheek"}]}}""",
            ["GET /patients/85010112345/dossieronderdelen"] = """[{"omschrijving":"Medicatie"}]""",
            ["GET /users/search"] = """[{"naam":"Peeters"}]""",
            ["GET /patients/list"] = """{"hasMore":true,"payload":[{"naam":"Peeters"}]}""",
            ["GET /general/check-alive"] = """{"dbName":"lorvirex"}""",
            ["GET /mediahuis/similarOrganisations"] = """[{"name":"ORG1","fullName":"Thuiszorg Noord","database":"db1"}]""",
        });
        var api = backend.Client();

        // With an organisation the info call adds driverOrganisation; without one the query is
        // left off, as the second expected route shows.
        var patient = await api.GetAlgemeneInfo(S, Org);
        // FullName joins voornaam and naam with a space.
        Assert.Equal("An Peeters", patient.FullName);
        // geboortedatum arrives as the number 19850101 and is read as yyyyMMdd, giving 1 January
        // 1985.
        Assert.Equal(new DateTime(1985, 1, 1), (await api.GetAlgemeneInfo(S)).Geboortedatum);
        Assert.Equal("Kerkstraat", (await api.GetAdresPatient(S, Org))[0].Straat);
        var contact = (await api.GetContactpersonen(S, Org)).ContactsForMainOrganisation.Contactpersonen[0];
        // toegangsrecht.source is read by name into AccessChannel.
        Assert.Equal(("Jan Peeters", AccessChannel.EHEALTH), (contact.FullName, contact.Toegangsrecht.Source));
        Assert.Equal("Noord", (await api.GetDepartementContact(S, Org)).DepartmentForMainOrganisation.DepartementContacts[0].Naam);
        var dossier = (await api.GetDossier(S, Org)).DossierForMainOrganisation;
        // @type becomes dossier.Type, and the ISO date 2023-05-01 is shown as dd/MM/yyyy,
        // 01/05/2023.
        Assert.Equal(("THUISZORG", "01/05/2023"), (dossier.Type, dossier.Allergieen[0].DatumDiagnose));
        Assert.Equal("Apotheek", (await api.GetExterneHulpverlener(S, Org)).ExternalRescuersForMainOrganisation.ExternalRescuers[0].Naam);
        // The role is sent in the query as role=DOCTOR, after driverOrganisation.
        Assert.Equal("Medicatie", (await api.GetDossieronderdelen(S, Org, UserRole.Doctor))[0].Omschrijving);
        // Patient search sends only searchString, with no organisation.
        Assert.Equal("Peeters", (await api.SearchPatients("Peet"))[0].Naam);
        // outCare=False precedes the paging query in the expected route.
        var list = await api.PatientsList(false, Paged);
        Assert.True(list.HasMore);
        Assert.Equal("Peeters", list.Payload[0].Naam);
        Assert.Equal("lorvirex", (await api.GetCheckAlive(Org)).DbName);
        Assert.Equal("Thuiszorg Noord", (await api.GetOrganisations())[0].FullName);
        // Every argument of this POST goes into the query; the test only needs the call to finish
        // without throwing.
        await api.LogTabbladAccess(S, Org, "Medicatie");

        Assert.Equal(new[]
        {
            "GET /users/85010112345/info?driverOrganisation=ORG1", "GET /users/85010112345/info",
            "GET /users/85010112345/adres?driverOrganisation=ORG1", "GET /patients/85010112345/contactpersonen?driverOrganisation=ORG1",
            "GET /patients/85010112345/departement-contact?driverOrganisation=ORG1", "GET /users/85010112345/dossier?driverOrganisation=ORG1",
            "GET /users/85010112345/externeHulpverlener?driverOrganisation=ORG1",
            "GET /patients/85010112345/dossieronderdelen?driverOrganisation=ORG1&role=DOCTOR", "GET /users/search?searchString=Peet",
            $"GET /patients/list?outCare=False&{Page}", "GET /general/check-alive?driverOrganisation=ORG1", "GET /mediahuis/similarOrganisations",
            "POST /frontend/logTabAccess?patientSsin=85010112345&driverOrganisation=ORG1&tabblad=Medicatie",
        }, backend.Calls);
    }

    [Fact]
    public async Task Medication_ReadsTheScheduleAndItsPdf()
    {
        // A $$ raw string, so {{Noon}} inserts the millisecond constant while single braces stay
        // JSON.
        var backend = new RecordingHandler(new()
        {
            ["GET /users/85010112345/medicaties"] = $$"""
                {"medicationForMainOrganisation":{"inBeheerMedicatiePerGroep":[{"groep":"Hart","medicatie":[{"naam":"Asaflow","van":{{Noon}},"oc_v":"1","nacht":"1/2"}]}]},
                 "medicationForOtherOrganisations":[{"driverOrganisation":"ORG2"}]}
                """,
            ["GET /users/85010112345/medicaties/pdf"] = """{"pdf":"JVBERg=="}""",
        });
        var api = backend.Client();

        var overview = await api.GetMedicatie(S, Org);
        var medicatie = overview.MedicationForMainOrganisation.InBeheerMedicatiePerGroep[0].Medicatie[0];
        // van is in milliseconds and comes back as local time.
        Assert.Equal(NoonLocal, medicatie.Van);
        // Only filled moments appear in Columns: oc_v lands in column 1 and nacht in column 10.
        Assert.Equal(new Dictionary<int, string> { [1] = "1", [10] = "1/2" }, medicatie.Columns);
        // Other organisations' medication is kept in a separate list, each entry carrying its
        // driverOrganisation.
        Assert.Equal("ORG2", overview.MedicationForOtherOrganisations[0].DriverOrganisation);
        // The base64 pdf text is delivered as decoded bytes, compared here with the bytes of %PDF.
        Assert.Equal("%PDF"u8.ToArray(), (await api.GetMedicatieSchemaPdf(S, Org)).Pdf);

        Assert.Equal(new[]
        {
            "GET /users/85010112345/medicaties?driverOrganisation=ORG1", "GET /users/85010112345/medicaties/pdf?driverOrganisation=ORG1",
        }, backend.Calls);
    }

    [Fact]
    public async Task Parameters_ReadsPrintsAndSendsMeasurements()
    {
        // One result JSON serves both the unfiltered route and the dated route, so both parse into
        // the same model.
        var result = $$"""{"parameters":[{"parameterType":"t1","parameters":[{"waarde":"37.5","tijdstip":{{Noon}}}]}],"bronnen":[{"omschrijving":"EMD"}]}""";
        var backend = new RecordingHandler(new()
        {
            ["GET /users/85010112345/parameters"] = result,
            ["GET /users/85010112345/parameter/2024-03-01"] = result,
            ["GET /users/85010112345/parameters/print"] = """{"bestand":"UERG"}""",
            ["GET /users/85010112345/parameter/2024-03-01/print"] = """{"bestand":"UERG"}""",
        });
        var api = backend.Client();

        var value = (await api.GetParameters(S, Org, "EMD", "ARTS")).Parameters[0].Values[0];
        // waarde 37.5 is shown with a decimal comma, 37,5; tijdstip is in milliseconds and is read
        // as local time.
        Assert.Equal(("37,5", NoonLocal), (value.Waarde, value.Tijdstip));
        Assert.Equal("EMD", (await api.GetParametersWithFilter(S, Org, "2024-03-01", "EMD", "ARTS")).Bronnen[0].Omschrijving);
        // Print calls hit the same route with /print appended and return the file as base64 text
        // in Base64Bestand.
        Assert.Equal("UERG", (await api.PrintParameters(S, Org, "EMD", "ARTS")).Base64Bestand);
        Assert.Equal("UERG", (await api.PrintParametersWithFilter(S, Org, "2024-03-01", "EMD", "ARTS")).Base64Bestand);
        // A list of external parameters is posted to scaleway-refs, with only the organisation in
        // the query.
        await api.CreateExterneParameter(S, Org, new List<ExterneParameter>
        {
            new() { SelectedParameterType = new ParameterType { Id = "1" }, Waarde = "120" },
        });

        // Query shared by all four parameter reads: organisation, then sources as bronnen, then
        // roles as rollen.
        const string filter = "driverOrganisation=ORG1&bronnen=EMD&rollen=ARTS";
        Assert.Equal(new[]
        {
            $"GET /users/85010112345/parameters?{filter}", $"GET /users/85010112345/parameter/2024-03-01?{filter}",
            $"GET /users/85010112345/parameters/print?{filter}", $"GET /users/85010112345/parameter/2024-03-01/print?{filter}",
            "POST /patients/85010112345/scaleway-refs?driverOrganisation=ORG1",
        }, backend.Calls);
        // Bodies[4] is the fifth call, the POST; each item is tagged with @type, and its type id
        // is flattened to parametertypeId.
        Assert.Contains("""[{"@type":"ExterneParameterMessageDTO","waarde":"120","parametertypeId":"1",""", backend.Bodies[4]);
    }

    [Fact]
    public async Task CareRecord_ReadsObservationsProfilesStatusesReportsAndPrescribedCare()
    {
        // One answer shared by the current and history routes.
        var zorg = """{"payload":[{"zorgType":"Wondzorg","datumBegin":"2024-03-01T00:00:00"}]}""";
        var backend = new RecordingHandler(new()
        {
            ["GET /users/85010112345/observaties"] = $$"""{"payload":[{"omschrijving":"Wonde","datum":{{Noon}}}]}""",
            ["GET /users/85010112345/profielen"] = """{"payload":[{"datumBegin":"2024-03-01","k_wassen":{"omschrijving":"Hulp"}}]}""",
            ["GET /users/85010112345/statussen"] = $$"""{"payload":[{"statusType":"OPNAME","datumBegin":{{Noon}}}]}""",
            ["GET /users/85010112345/verslagen"] = $$"""{"payload":[{"onderwerp":"Ontslag","datum":{{Noon}}}]}""",
            ["GET /users/85010112345/verslagen/v1/bestand"] = """{"bestand":"UERG"}""",
            ["GET /voorgeschrevenzorg/85010112345/actueel"] = zorg,
            ["GET /voorgeschrevenzorg/85010112345/geschiedenis/2024-03-01"] = zorg,
        });
        var api = backend.Client();

        // fromDate and toDate are passed through to the query as given.
        var observatie = (await api.GetObservaties(S, Org, "2024-01-01", "2024-03-31")).Payload[0];
        // ParsedDate keeps only the date part of the millisecond datum.
        Assert.Equal(new DateTime(2024, 3, 1), observatie.ParsedDate);
        // The descending argument is a string and is sent verbatim.
        var profiel = (await api.GetProfielen(S, Org, "true", Paged)).Payload[0];
        Assert.Equal((new DateTime(2024, 3, 1), "Hulp"), (profiel.DatumBegin, profiel.K_wassen.Omschrijving));
        // Statussen and verslagen turn millisecond dates into dd/MM/yyyy text instead of DateTime.
        Assert.Equal("01/03/2024", (await api.GetStatussen(S, Org, "true", Paged)).Payload[0].DatumBegin);
        Assert.Equal("01/03/2024", (await api.GetVerslag(S, Org, Paged)).Payload[0].Datum);
        // false goes out as shouldBeGenerated=False.
        Assert.Equal("UERG", (await api.GetVerslagBestand(S, Org, "v1", false)).Base64Bestand);
        // Periode is begin and end in dd/MM/yyyy joined by " - "; with no end date the text stops
        // after the dash.
        Assert.Equal("01/03/2024 - ", (await api.GetActueleVoorgeschrevenZorg(S, Org, Paged)).Payload[0].Periode);
        // The history date is a path segment, not a query value.
        Assert.Equal("Wondzorg", (await api.GetGeschiedenisVoorgeschrevenZorg(S, Org, "2024-03-01", Paged)).Payload[0].ZorgType);

        Assert.Equal(new[]
        {
            "GET /users/85010112345/observaties?driverOrganisation=ORG1&fromDate=2024-01-01&toDate=2024-03-31",
            $"GET /users/85010112345/profielen?driverOrganisation=ORG1&descending=true&{Page}",
            $"GET /users/85010112345/statussen?driverOrganisation=ORG1&descending=true&{Page}",
            $"GET /users/85010112345/verslagen?driverOrganisation=ORG1&{Page}",
            "GET /users/85010112345/verslagen/v1/bestand?driverOrganisation=ORG1&shouldBeGenerated=False",
            $"GET /voorgeschrevenzorg/85010112345/actueel?driverOrganisation=ORG1&{Page}",
            $"GET /voorgeschrevenzorg/85010112345/geschiedenis/2024-03-01?driverOrganisation=ORG1&{Page}",
        }, backend.Calls);
    }

    [Fact]
    public async Task Health_ReadsAllergiesDiseasesNutritionAndPlannedCare()
    {
        var backend = new RecordingHandler(new()
        {
            ["GET /health/85010112345/allergieen/details"] = """{"payload":[{"titel":"Penicilline","datumDiagnose":"2023-05-01T10:00:00"}]}""",
            ["GET /health/85010112345/allergieen/EHEALTH/3"] = """[{"titel":"Latex"}]""",
            ["GET /health/85010112345/transmittableDiseases"] = """{"payload":[{"titel":"MRSA","datumEinde":"2024-01-31"}]}""",
            ["GET /health/85010112345/voedingsInfo"] = """[{"beschrijving":"Zoutarm","toegelatenRollen":["ARTS"]}]""",
            ["GET /health/85010112345/hydratatieToestand"] = """[{"beschrijving":"Goed"}]""",
            ["GET /health/85010112345/ingeplandeZorgen/week/2024-03-04"] = """
                {"ingeplandeZorgenWeekView":{"2024-03-04":[{"dagdeel":"AVOND","startuur":"18:30"}]},"hasNext":true}
                """,
        });
        var api = backend.Client();

        // relevancy is sent before the paging query; a datumDiagnose with a time part is still
        // shown as a date only.
        Assert.Equal("01/05/2023", (await api.GetAllergieen(S, Org, "RELEVANT", Paged)).Payload[0].DatumDiagnose);
        // Source and count are path segments, as in EHEALTH/3.
        Assert.Equal("Latex", (await api.GetRelevantAllergies(S, Org, "EHEALTH", 3))[0].Titel);
        // datumEinde 2024-01-31 is shown as 31/01/2024.
        Assert.Equal("31/01/2024", (await api.GetTransmittableDiseases(S, Org, "RELEVANT", Paged)).Payload[0].DatumEinde);
        Assert.Equal(new[] { "ARTS" }, (await api.GetVoedingsInfo(S, Org))[0].ToegelatenRollen);
        Assert.Equal("Goed", (await api.GetHydratatieToestanden(S, Org))[0].Beschrijving);
        // The week view is a dictionary keyed by the day string as it appears in the JSON.
        var week = await api.GetIngeplandeZorgen(S, Org, "2024-03-04");
        var avond = week.IngeplandeZorgenWeekView["2024-03-04"][0];
        // AVOND maps to column 3, and startuur 18:30 is read as a time of day.
        Assert.Equal((3, new TimeSpan(18, 30, 0)), (avond.Column, avond.StartUur.TimeOfDay));

        Assert.Equal(new[]
        {
            $"GET /health/85010112345/allergieen/details?driverOrganisation=ORG1&relevancy=RELEVANT&{Page}",
            "GET /health/85010112345/allergieen/EHEALTH/3?driverOrganisation=ORG1",
            $"GET /health/85010112345/transmittableDiseases?driverOrganisation=ORG1&relevancy=RELEVANT&{Page}",
            "GET /health/85010112345/voedingsInfo?driverOrganisation=ORG1", "GET /health/85010112345/hydratatieToestand?driverOrganisation=ORG1",
            "GET /health/85010112345/ingeplandeZorgen/week/2024-03-04?driverOrganisation=ORG1",
        }, backend.Calls);
    }

    [Fact]
    public async Task CareDossiers_ReadsADossierAndItsTreatment()
    {
        // Every route in this test starts with this prefix; the expected calls below are built
        // from it.
        const string dossier = "/users/85010112345/zorgdossiers/WONDZORG";
        var backend = new RecordingHandler(new()
        {
            [$"GET {dossier}"] = """[{"id":"d1","titel":"Been"}]""",
            [$"GET {dossier}/d1"] = """{"id":"d1","type":"WONDZORG","status":"ACTIEF"}""",
            [$"GET {dossier}/behandeling/timeparameteren/d1"] = """
                [{"tissueOppervlakte":{"waarde":"6","parameterType":{"omschrijving":"Oppervlakte","eenheid":"cm2"}}}]
                """,
            [$"GET {dossier}/behandeling/parameteren/d1"] = """[{"parameterType":"Pijn","parameters":[{"waarde":"3.5"}]}]""",
            [$"GET {dossier}/behandeling/fotos/d1"] = $$"""[{"bestandsnaam":"wonde.jpg","datum":{{Noon}}}]""",
            [$"GET {dossier}/behandeling/d1"] = """{"zorginstructies":[{"titel":"Verband"}]}""",
            [$"GET {dossier}/behandeling/documenten/d1"] = $$"""[{"onderwerp":"Verslag","datum":{{Noon}}}]""",
        });
        var api = backend.Client();
        // The enum name, WONDZORG, is used as the path segment.
        var type = TypeZorgDossier.WONDZORG.ToString();

        // The id from the list call feeds all later calls, so their paths end in d1.
        var id = (await api.GetZorgDossiers(S, Org, type))[0].Id;
        var full = await api.GetZorgdossierWithDossierId(S, Org, type, id);
        // The type and status strings are read by name into their enums.
        Assert.Equal((TypeZorgDossier.WONDZORG, ZorgdossierStatus.ACTIEF), (full.Type, full.Status));
        // Combines omschrijving, waarde and eenheid into "Oppervlakte: 6cm2".
        Assert.Equal("Oppervlakte: 6cm2", (await api.GetZorgdossierTimeParameters(S, Org, type, id))[0].TissueOppervlakteCalculated);
        // Dossier parameters also get the decimal comma, so 3.5 becomes 3,5.
        Assert.Equal("3,5", (await api.GetZorgdossierParameters(S, Org, type, id))[0].Parameters[0].Waarde);
        // Photo dates stay DateTime in local time, while document dates become dd/MM/yyyy text.
        Assert.Equal(NoonLocal, (await api.GetZorgdossierFotos(S, Org, type, id))[0].Datum);
        Assert.Equal("Verband", (await api.GetZorgdossierBehandeling(S, Org, type, id)).Zorginstructies[0].Titel);
        Assert.Equal("01/03/2024", (await api.GetZorgdossierDocumenten(S, Org, type, id))[0].Datum);

        // Each dossier call sends only driverOrganisation, so the expected list appends that same
        // query to each path suffix.
        Assert.Equal(
            new[] { "", "/d1", "/behandeling/timeparameteren/d1", "/behandeling/parameteren/d1", "/behandeling/fotos/d1", "/behandeling/d1", "/behandeling/documenten/d1" }
                .Select(path => $"GET {dossier}{path}?driverOrganisation=ORG1"),
            backend.Calls);
    }

    [Fact]
    public async Task Feedback_SendsFeedbackAndManagesWhoMayGiveIt()
    {
        var backend = new RecordingHandler(new()
        {
            ["GET /general/feedback"] = $$"""
                {"payload":[{"soort":"Feedback","messageInhoud":"{\"feedbackInhoud\":\"Dank\"}","creatieDatum":{{Noon}}}]}
                """,
            ["GET /zorg/feedback/toegelatenRol/85010112345"] = """{"feedbackToegelatenRollen":["ARTS"]}""",
        });
        var api = backend.Client();

        // Posts to the frontend route with patient and organisation in the query and the feedback
        // object as the body.
        await api.SendFeedback(S, Org, new Feedback { FeedbackInhoud = "Dank", Tab = "Medicatie" });
        // The mail request is posted with no query.
        await api.SendFeedbackMail(new MailMessageRequest { Feedback = "Hulp", Telefoon = "012345678" });
        var message = (await api.GetCreateFeedback(S, Org, Paged)).Payload[0];
        // For soort Feedback, ParsedMessage is the feedbackInhoud inside the JSON text held by
        // messageInhoud; creatieDatum is read as local time.
        Assert.Equal(("Dank", NoonLocal), (message.ParsedMessage, message.CreationDate));
        var rol = await api.FindFeedbackToegelatenRol(S);
        Assert.Equal(new[] { "ARTS" }, rol.FeedbackToegelatenRollen);
        // The list read back is changed and posted to the same route, so the body should hold both
        // roles.
        rol.FeedbackToegelatenRollen.Add("PATIENT");
        await api.UpdateFeedbackToegelatenMetRol(S, rol);

        Assert.Equal(new[]
        {
            "POST /frontend/sendFeedback?patientSsin=85010112345&driverOrganisation=ORG1", "POST /general/feedback/mail",
            $"GET /general/feedback?patientSsin=85010112345&driverOrganisation=ORG1&{Page}",
            "GET /zorg/feedback/toegelatenRol/85010112345", "POST /zorg/feedback/toegelatenRol/85010112345",
        }, backend.Calls);
        Assert.Contains("\"feedbackInhoud\":\"Dank\"", backend.Bodies[0]);
        // Telefoon keeps its capital T and comes before feedback in the body, unlike the
        // camel-cased names elsewhere.
        Assert.Contains("\"Telefoon\":\"012345678\",\"feedback\":\"Hulp\"", backend.Bodies[1]);
        Assert.Contains("\"feedbackToegelatenRollen\":[\"ARTS\",\"PATIENT\"]", backend.Bodies[4]);
    }

    [Fact]
    public async Task SuperAdmin_ManagesAdministratorsAndReadsAuditLogs()
    {
        // One audit log answer serves the general, patient and doctor routes.
        var logs = $$"""{"payload":[{"tabblad":"Medicatie","tijdstip":{{Noon}}}]}""";
        var backend = new RecordingHandler(new()
        {
            ["GET /super-admin/administrator"] = """{"payload":[{"voornaam":"Els","naam":"Maes","rollen":["SUPER_ADMIN","ADMIN"]}]}""",
            ["GET /general/audit-logs"] = logs,
            ["GET /general/audit-logs/85010112345"] = logs,
            ["GET /general/audit-logs/doctor/R1"] = logs,
            ["GET /general/break-the-glass"] = """{"payload":[{"consumerName":"Dr. Maes","percentageBtgUsage":12.5}]}""",
        });
        var api = backend.Client();
        // Each entry of this dictionary becomes a query pair, placed before the paging query.
        var period = new Dictionary<string, string> { ["from"] = "2024-03-01" };

        var admin = (await api.GetAdministrators(Paged)).Payload[0];
        // FullName joins voornaam and naam; the rollen strings are read into AdminRoles.
        Assert.Equal("Els Maes", admin.FullName);
        Assert.Equal(new[] { AdminRoles.SUPER_ADMIN, AdminRoles.ADMIN }, admin.Roles);
        // Add posts the model as the body with no query; delete puts the id in the path.
        await api.AddAdministrator(new AddAdministratorModel { Insz = S, Roles = new() { "ADMIN" } });
        await api.DeleteAdministrator("a1");
        Assert.Equal(NoonLocal, (await api.GetAuditLogs(period, Paged)).Payload[0].Tijdstip);
        Assert.Equal("Medicatie", (await api.GetAuditLogsPatient(period, S, Paged)).Payload[0].Tabblad);
        Assert.Equal("Medicatie", (await api.GetAuditLogsDoctor(period, "R1", Paged)).Payload[0].Tabblad);
        // percentageBtgUsage keeps its fraction, 12.5.
        Assert.Equal(12.5, (await api.GetBreakTheGlass(period, Paged)).Payload[0].PercentageBtgUsage);
        // Both the patient number and the reason go into the path.
        await api.BreakTheGlass(S, "Spoed");

        Assert.Equal(new[]
        {
            $"GET /super-admin/administrator?{Page}", "POST /super-admin/administrator", "DELETE /super-admin/administrator/a1",
            $"GET /general/audit-logs?from=2024-03-01&{Page}", $"GET /general/audit-logs/85010112345?from=2024-03-01&{Page}",
            $"GET /general/audit-logs/doctor/R1?from=2024-03-01&{Page}", $"GET /general/break-the-glass?from=2024-03-01&{Page}",
            "POST /general/break-the-glass/ssin/85010112345/reason/Spoed",
        }, backend.Calls);
        // Names left unset are still written, as null, and Roles is sent under rollen.
        Assert.Contains("\"insz\":\"85010112345\",\"voornaam\":null,\"naam\":null,\"rollen\":[\"ADMIN\"]", backend.Bodies[1]);
    }

    [Fact]
    public async Task AccessAdministration_ManagesPagesTokensConsumersHospitalsOrganisationsAndRights()
    {
        var backend = new RecordingHandler(new()
        {
            ["GET /zorg/dossieronderdelen"] = """[{"omschrijving":"Medicatie","dossierRechten":[{"rolId":"ARTS"}]}]""",
            ["GET /mediahuis/token"] = """[{"consumerKey":"k1","consumer":{"name":"Mediahuis"}}]""",
            ["POST /mediahuis/token"] = """{"id":"t1","consumerKey":"k2","consumer":{"name":"Mediahuis"}}""",
            ["GET /mediahuis/consumer"] = """{"payload":[{"name":"Mediahuis"}]}""",
            ["GET /zorg/ziekenhuis"] = """[{"naam":"AZ Noord","startDatum":"2024-01-01"}]""",
            ["GET /zorg/organisaties"] = """[{"naam":"Apotheek","eindDatum":"2025-12-31"}]""",
        });
        var api = backend.Client();
        var consumer = new OrganisationConsumer { Name = "Mediahuis" };
        var ziekenhuis = new ToegelatenZiekenhuis { Naam = "AZ Noord", StartDatum = new DateTime(2024, 1, 1) };
        var organisatie = new ToegelatenOrganisatie { Naam = "Apotheek", DatumEinde = new DateTime(2025, 12, 31) };

        Assert.Equal("ARTS", (await api.GetAllDossierOnderdelenAdmin())[0].DossierRechten[0].RolId);
        // Allowing a page posts the right to /zorg/whitelist, and the returned entry is expected
        // to carry the same DossieronderdeelId.
        Assert.Equal("o1", (await api.AllowAccessToPage(new DossierRechten { DossieronderdeelId = "o1", RolId = "ARTS" })).DossieronderdeelId);
        await api.RemoveAccessToPage("w1");
        Assert.Equal("Mediahuis", (await api.GetAllAccessTokens())[0].Consumer.Name);
        // The answer to the token POST supplies the new consumerKey, k2.
        Assert.Equal("k2", (await api.AddAccessToken(consumer)).ConsumerKey);
        await api.DeleteAccessToken("t1");
        Assert.Equal("Mediahuis", (await api.GetAllOrganisationConsumer(Paged)).Payload[0].Name);
        await api.AddOrganisationConsumer(consumer);
        await api.DeleteOrganisationConsumer("c1");
        // startDatum arrives as an ISO date string and is read into a DateTime.
        Assert.Equal(new DateTime(2024, 1, 1), (await api.GetAllToegelatenZiekenHuizen())[0].StartDatum);
        // Edits use PUT with the id in the path.
        Assert.Equal(ziekenhuis.StartDatum, (await api.EditToegelatenZiekenHuis("z1", ziekenhuis)).StartDatum);
        Assert.Equal("AZ Noord", (await api.AddToegelatenZiekenHuis(ziekenhuis)).Naam);
        Assert.Equal(new DateTime(2025, 12, 31), (await api.FetchAllToegelatenOrganisaties())[0].DatumEinde);
        Assert.Equal(organisatie.DatumEinde, (await api.EditToegelatenOrganisatie("o1", organisatie)).DatumEinde);
        Assert.Equal("Apotheek", (await api.AddToegelatenOrganisatie(organisatie)).Naam);
        await api.DeleteOrganisatie("o1");
        var recht = new ToegangsRechten { Insz = S, PatientId = new PatientId { Id = "p1" }, Source = AccessChannel.HOSPITAL };
        // Updating access rights is a POST to /zorg/toegangsrecht, and source is sent as the name
        // HOSPITAL.
        Assert.Equal(AccessChannel.HOSPITAL, (await api.UpdateToegangsRechten(recht)).Source);
        await api.DeleteToegangsRechten("r1");

        Assert.Equal(new[]
        {
            "GET /zorg/dossieronderdelen", "POST /zorg/whitelist", "DELETE /zorg/whitelist/w1",
            "GET /mediahuis/token", "POST /mediahuis/token", "DELETE /mediahuis/token/t1",
            $"GET /mediahuis/consumer?{Page}", "POST /mediahuis/consumer", "DELETE /mediahuis/consumer/c1",
            "GET /zorg/ziekenhuis", "PUT /zorg/ziekenhuis/z1", "POST /zorg/ziekenhuis",
            "GET /zorg/organisaties", "PUT /zorg/organisaties/o1", "POST /zorg/organisaties", "DELETE /zorg/organisaties/o1",
            "POST /zorg/toegangsrecht", "DELETE /zorg/toegangsrecht/r1",
        }, backend.Calls);
        // Bodies[10] is the eleventh call, the ziekenhuis PUT; dates go out as ISO text without a
        // zone.
        Assert.Contains("\"startDatum\":\"2024-01-01T00:00:00\"", backend.Bodies[10]);
        // Bodies[13] is the organisaties PUT.
        Assert.Contains("\"eindDatum\":\"2025-12-31T00:00:00\"", backend.Bodies[13]);
        // Bodies[16] is the toegangsrecht POST: an unset rolId is written as null, and the @type
        // tag closes the object.
        Assert.Contains("\"patientId\":{\"id\":\"p1\"},\"rolId\":null,\"source\":\"HOSPITAL\",\"@type\":\"ToegangsrechtenDTO\"", backend.Bodies[16]);
    }
}
