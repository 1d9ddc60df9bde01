// A caller's part, as the app's screens do it: sign in with a role, read one patient's
// general info and medication, add an organisation, and print what the model computes.
using Refit;
using TorlaVo.Model;
using TorlaVo.Model.Api;
using TorlaVo.Model.Security;

const string patientSsin = "85010112345";

// Any exception from sign-in to the organisation call is caught here: its message goes to standard
// error and the exit code is 1, against 0 on success.
try
{
    // Refit builds the client at run time from the interface, and every call is relative to the
    // configured base URL.
    var api = RestService.For<IMyLorvirexApi>(Configuration.Current.BaseUrl);

    ITokenStore tokenStore = new TokenStore();
    var token = await api.GetRoleExchange(UserRole.Doctor);
    // The exchanged token is kept in the store under the same role it was requested for.
    await tokenStore.SetAsync(UserRole.Doctor, token.Token);

    UserContext.Current.UserConsumer = await api.GetAuthentication();
    // Only the first role is used; an empty role list throws here and ends in the catch below.
    var role = UserContext.Current.UserConsumer.Roles[0];
    UserContext.Current.Role = role.UserRole;
    UserContext.Current.DriverOrganisation = role.DriverOrganisation;
    Console.WriteLine($"Signed in as {role.UserRole} for {role.DriverOrganisation}");

    var patient = await api.GetAlgemeneInfo(patientSsin, role.DriverOrganisation);
    UserContext.Current.CurrentPatient = patient;
    Console.WriteLine($"Patient: {patient.FullName}, born {patient.Geboortedatum:dd/MM/yyyy}, {patient.Adres.FullAddress}");

    var medicatie = await api.GetMedicatie(patientSsin, role.DriverOrganisation);
    var main = medicatie.MedicationForMainOrganisation;
    // Managed medication prints group by group, then the unmanaged list under its own heading.
    foreach (var groep in main.InBeheerMedicatiePerGroep)
    {
        Print(groep.Groep, groep.Medicatie);
    }
    Print("Niet in beheer", main.NietInBeheerMedicatie);

    var organisatie = await api.AddToegelatenOrganisatie(new ToegelatenOrganisatie
    {
        Naam = "Apotheek De Linde",
        IdNummer = "0123456789",
        OrganisationIdType = "KBO",
        StartDatum = new DateTime(2024, 3, 1)
    });
    Console.WriteLine($"Added organisation: {organisatie.Naam} ({organisatie.IdNummer}) from {organisatie.StartDatum:dd/MM/yyyy}");
    return 0;
}
catch (Exception exception)
{
    Console.Error.WriteLine($"Call failed: {exception.Message}");
    return 1;
}

static void Print(string groep, List<FullMedicatie> medicaties)
{
    Console.WriteLine($"Medication, {groep}:");
    foreach (var medicatie in medicaties)
    {
        // Each column becomes a key and value pair, and the pairs are joined by commas: keys 1 and
        // 2 with values x and y give "column 1: x, column 2: y".
        var columns = string.Join(", ", medicatie.Columns.Select(column => $"column {column.Key}: {column.Value}"));
        Console.WriteLine($"  {medicatie.Naam} since {medicatie.Van:dd/MM/yyyy}: {columns}");
    }
}
