/*
 * Declares a Refit client contract for a patient-record backend. Each attributed method pairs one
 * HTTP verb with a relative route, and the Refit-generated implementation builds the request,
 * sends it and deserializes the response into the declared return type. Route placeholders are
 * filled from the parameter of the same name. Remaining simple arguments, most often
 * driverOrganisation, go into the query string. Because every route is relative, the generated
 * client must be given a base address before any call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using TorlaVo.Model.Requests;
using Refit;

namespace TorlaVo.Model.Api;
/// <summary>
/// For Task-returning members, the call completes only after the response arrives, and Refit raises
/// ApiException on a non-success status instead of returning a value.
/// </summary>
public interface IMyLorvirexApi
{
    /// <summary>
    /// None of the three arguments appears in the route, and strings are not treated as a body, so
    /// the POST carries them as query values: patientSsin, driverOrganisation and tabblad.
    /// </summary>
    [Post("/frontend/logTabAccess")]
    Task LogTabbladAccess(string patientSsin, string driverOrganisation, string tabblad);

    [Get("/users/{patientSsin}/adres")]
    Task<List<AdresPatient>> GetAdresPatient(string patientSsin, string driverOrganisation);
    /// <summary>
    /// This overload and the next hit the same route and differ only in whether driverOrganisation
    /// is added to the query string.
    /// </summary>
    [Get("/users/{patientSsin}/info")]
    Task<FullPatient> GetAlgemeneInfo(string patientSsin, string driverOrganisation);
    [Get("/users/{patientSsin}/info")]
    Task<FullPatient> GetAlgemeneInfo(string patientSsin);
    /// <summary>
    /// Even this liveness check sends driverOrganisation as a query value, so the backend can
    /// answer per organisation.
    /// </summary>
    [Get("/general/check-alive")]
    Task<CheckAlive> GetCheckAlive(string driverOrganisation);

    [Get("/patients/{patientSsin}/contactpersonen")]
    Task<ContactPersonen> GetContactpersonen(string patientSsin, string driverOrganisation);

    [Get("/patients/{patientSsin}/departement-contact")]
    Task<DepartementOverview> GetDepartementContact(string patientSsin, string driverOrganisation);

    /// <summary>
    /// Both driverOrganisation and role become query values here, while only patientSsin fills the
    /// path.
    /// </summary>
    [Get("/patients/{patientSsin}/dossieronderdelen")]
    Task<List<DossierOnderdeel>> GetDossieronderdelen(string patientSsin, string driverOrganisation, string role);

    [Get("/users/{patientSsin}/medicaties")]
    Task<MedicatieOverview> GetMedicatie(string patientSsin, string driverOrganisation);

    [Get("/users/{patientSsin}/medicaties/pdf")]
    Task<MedicatiePdf> GetMedicatieSchemaPdf(string patientSsin, string driverOrganisation);

    [Get("/mediahuis/similarOrganisations")]
    Task<List<FullOrganisationName>> GetOrganisations();

    [Get("/users/{patientSsin}/dossier")]
    Task<Dossier> GetDossier(string patientSsin, string driverOrganisation);

    [Get("/users/{patientSsin}/externeHulpverlener")]
    Task<ExterneHulpverlener> GetExterneHulpverlener(string patientSsin, string driverOrganisation);

    /// <summary>
    /// With no placeholder in the route, searchString is sent as ?searchString=value.
    /// </summary>
    [Get("/users/search")]
    Task<FullPatient[]> SearchPatients(string searchString);

    /// <summary>
    /// The outCare flag becomes a query value, and [Query] flattens the PaginatedRequest's public
    /// properties into further query keys alongside it.
    /// </summary>
    [Get("/patients/list")]
    Task<PagedResult<FullPatient>> PatientsList(bool outCare, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// The fromDate and toDate strings are forwarded verbatim, so the caller decides their date
    /// format.
    /// </summary>
    [Get("/users/{patientSsin}/observaties")]
    Task<PagedResult<FullObservatie>> GetObservaties(string patientSsin, string driverOrganisation, string fromDate, string toDate);

    [Get("/users/{patientSsin}/parameters")]
    Task<ParametersResult> GetParameters(string patientSsin, string driverOrganisation, string bronnen, string rollen);

    /// <summary>
    /// Unlike GetParameters, fromDate is part of the path here, so the filter changes the resource
    /// addressed rather than adding a query value.
    /// </summary>
    [Get("/users/{patientSsin}/parameter/{fromDate}")]
    Task<ParametersResult> GetParametersWithFilter(string patientSsin, string driverOrganisation, string fromDate, string bronnen, string rollen);

    /// <summary>
    /// The print variants reuse the parameter filters but return a VerslagBestand file instead of a
    /// ParametersResult.
    /// </summary>
    [Get("/users/{patientSsin}/parameters/print")]
    Task<VerslagBestand> PrintParameters(string patientSsin, string driverOrganisation, string bronnen, string rollen);

    [Get("/users/{patientSsin}/parameter/{fromDate}/print")]
    Task<VerslagBestand> PrintParametersWithFilter(string patientSsin, string driverOrganisation, string fromDate, string bronnen, string rollen);

    /// <summary>
    /// The descending argument is a string, not a bool, so whatever text the caller passes reaches
    /// the query unchanged; GetStatussen below follows the same pattern.
    /// </summary>
    [Get("/users/{patientSsin}/profielen")]
    Task<PagedResult<FullProfiel>> GetProfielen(string patientSsin, string driverOrganisation, string descending, [Query] PaginatedRequest paginatedRequest);

    [Get("/users/{patientSsin}/statussen")]
    Task<PagedResult<FullStatus>> GetStatussen(string patientSsin, string driverOrganisation, string descending, [Query] PaginatedRequest paginatedRequest);

    [Get("/users/{patientSsin}/verslagen")]
    Task<PagedResult<Verslag>> GetVerslag(string patientSsin, string driverOrganisation, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// Here verslagId fills the path, and shouldBeGenerated travels as a query value next to
    /// driverOrganisation.
    /// </summary>
    [Get("/users/{patientSsin}/verslagen/{verslagId}/bestand")]
    Task<VerslagBestand> GetVerslagBestand(string patientSsin, string driverOrganisation, string verslagId, bool shouldBeGenerated);

    [Get("/voorgeschrevenzorg/{patientSsin}/actueel")]
    Task<PagedResult<FullZorg>> GetActueleVoorgeschrevenZorg(string patientSsin, string driverOrganisation, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// Unlike the current-care call above, this history call carries toDate in the path, while
    /// paging is still flattened into the query.
    /// </summary>
    [Get("/voorgeschrevenzorg/{patientSsin}/geschiedenis/{toDate}")]
    Task<PagedResult<FullZorg>> GetGeschiedenisVoorgeschrevenZorg(string patientSsin, string driverOrganisation, string toDate ,[Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// Feedback is the only non-string argument, so Refit sends it as the request body while
    /// patientSsin and driverOrganisation go to the query.
    /// </summary>
    [Post("/frontend/sendFeedback")]
    Task SendFeedback(string patientSsin, string driverOrganisation, Feedback feedback);

    [Post("/general/feedback/mail")]
    Task SendFeedbackMail(MailMessageRequest feedback);

    [Get("/general/feedback")]
    Task<PagedResult<Message>> GetCreateFeedback(string patientSsin, string driverOrganisation, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// The route names its placeholder {ssin}, so the parameter must keep that exact name. Refit
    /// checks this binding when it creates the client and fails on a mismatch.
    /// </summary>
    [Get("/users/{ssin}/zorgdossiers/{typeZorg}")]
    Task<List<SmallDossier>> GetZorgDossiers(string ssin, string driverOrganisation, string typeZorg);

    [Get("/users/{ssin}/zorgdossiers/{typeZorg}/{dossierId}")]
    Task<FullZorgdossier> GetZorgdossierWithDossierId(string ssin, string driverOrganisation, string typeZorg, string dossierId);

    /// <summary>
    /// The lowercase dossierid placeholder must match the lowercase parameter name, unlike
    /// dossierId in the call above; the fotos route below uses patientSsin instead of ssin.
    /// </summary>
    [Get("/users/{ssin}/zorgdossiers/{typeZorg}/behandeling/timeparameteren/{dossierid}")]
    Task<List<FullTIMEParameter>> GetZorgdossierTimeParameters(string ssin, string driverOrganisation, string typeZorg, string dossierid);

    [Get("/users/{ssin}/zorgdossiers/{typeZorg}/behandeling/parameteren/{dossierid}")]
    Task<List<ParameterTypeList>> GetZorgdossierParameters(string ssin, string driverOrganisation, string typeZorg, string dossierid);

    [Get("/users/{patientSsin}/zorgdossiers/{typeZorg}/behandeling/fotos/{dossierid}")]
    Task<List<FullFoto>> GetZorgdossierFotos(string patientSsin, string driverOrganisation, string typeZorg, string dossierid);

    [Get("/users/{ssin}/zorgdossiers/{typeZorg}/behandeling/{dossierid}")]
    Task<FullBehandeling> GetZorgdossierBehandeling(string ssin, string driverOrganisation, string typeZorg, string dossierid);

    [Get("/users/{ssin}/zorgdossiers/{typeZorg}/behandeling/documenten/{dossierid}")]
    Task<List<FullVerslag>> GetZorgdossierDocumenten(string ssin, string driverOrganisation, string typeZorg, string dossierid);
    
    /// <summary>
    /// The relevancy argument becomes a query value, and paging is flattened next to it;
    /// GetTransmittableDiseases below works the same way.
    /// </summary>
    [Get("/health/{patientSsin}/allergieen/details")]
    Task<PagedResult<Allergie>> GetAllergieen(string patientSsin, string driverOrganisation, string relevancy, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// The int limit is formatted into the path, so securityDomain "x" with limit 5 yields
    /// /health/{ssin}/allergieen/x/5.
    /// </summary>
    [Get("/health/{patientSsin}/allergieen/{securityDomain}/{limit}")]
    Task<Allergie[]> GetRelevantAllergies(string patientSsin, string driverOrganisation, string securityDomain, int limit);

    [Get("/health/{patientSsin}/transmittableDiseases")]
    Task<PagedResult<Aandoening>> GetTransmittableDiseases(string patientSsin, string driverOrganisation, string relevancy, [Query] PaginatedRequest paginatedRequest);

    [Get("/health/{patientSsin}/voedingsInfo")]
    Task<VoedingsInfo[]> GetVoedingsInfo(string patientSsin, string driverOrganisation);

    [Get("/health/{patientSsin}/hydratatieToestand")]
    Task<HydratatieToestand[]> GetHydratatieToestanden(string patientSsin, string driverOrganisation);

    /// <summary>
    /// The startOfWeek argument fills a path segment and is passed as an already-formatted string,
    /// so its format is set by the caller.
    /// </summary>
    [Get("/health/{patientSsin}/ingeplandeZorgen/week/{startOfWeek}")]
    Task<FullIngeplandeZorgWeekOverview> GetIngeplandeZorgen(string patientSsin, string driverOrganisation, string startOfWeek);

    /// <summary>
    /// Both exchange calls return a TokenResponse; this one needs only a role, and the next one
    /// also scopes the request to an organisation.
    /// </summary>
    [Get("/role/{role}")]
    Task<TokenResponse> GetRoleExchange(string role);
    [Get("/organisation/{organisation}/{role}")]
    Task<TokenResponse> GetOrganisationExchange(string organisation, string role);

    /// <summary>
    /// GetAuthenticationAdmin uses the same route, so the same response is deserialized into
    /// UserConsumer here and into AdminConsumer there.
    /// </summary>
    [Get("/role/authentication")]
    Task<UserConsumer> GetAuthentication();
    /// <summary>
    /// The patientId argument fills the path, and the response is a PatientSsin object.
    /// </summary>
    [Get("/system/patients/id/{patientId}/ssin")]
    Task<PatientSsin> GetPatientSsin(string patientId);

    [Get("/role/authentication")]
    Task<AdminConsumer> GetAuthenticationAdmin();

    [Get("/role/authentication/ssin")]
    Task<PatientSsin> GetAuthenticationSsin();

    /// <summary>
    /// Both authToken and asAdmin are sent as query values on this GET, since neither appears in
    /// the route.
    /// </summary>
    [Get("/role/logout/release-token")]
    Task<TokenResponse> GetToken(string authToken, bool asAdmin);
    
    /// <summary>
    /// The list is the single complex argument, so it becomes the JSON body of the POST.
    /// </summary>
    [Post("/patients/{patientSsin}/scaleway-refs")]
    Task CreateExterneParameter(string patientSsin, string driverOrganisation, List<ExterneParameter> externeParameter);

    [Get("/super-admin/administrator")]
    Task<PagedResult<Administrator>> GetAdministrators([Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// AddAdministrator posts its model as the body and returns no result; DeleteAdministrator
    /// below identifies the record by adminId in the path.
    /// </summary>
    [Post("/super-admin/administrator")]
    Task AddAdministrator(AddAdministratorModel administrator);

    [Delete("/super-admin/administrator/{adminId}")]
    Task DeleteAdministrator(string adminId);

    [Get("/general/audit-logs")]
    Task<PagedResult<AuditLog>> GetAuditLogs(Dictionary<string, string> parameters, [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// This call and the doctor variant below add one path segment to the general audit-log query:
    /// ssin here, riziv there.
    /// </summary>
    [Get("/general/audit-logs/{ssin}")]
    Task<PagedResult<AuditLog>> GetAuditLogsPatient(Dictionary<string, string> parameters, string ssin, [Query] PaginatedRequest paginatedRequest);

    [Get("/general/audit-logs/doctor/{riziv}")]
    Task<PagedResult<AuditLog>> GetAuditLogsDoctor(Dictionary<string, string> parameters, string riziv, [Query] PaginatedRequest paginatedRequest);

    [Get("/general/break-the-glass")]
    Task<PagedResult<ConsumerBreakTheGlassDetail>> GetBreakTheGlass(Dictionary<string, string> parameters , [Query] PaginatedRequest paginatedRequest);

    /// <summary>
    /// Both ssin and reason are path segments, so this POST sends no body.
    /// </summary>
    [Post("/general/break-the-glass/ssin/{ssin}/reason/{reason}")]
    Task BreakTheGlass(string ssin, string reason);

    // Zorg onderdelen
    [Get("/zorg/dossieronderdelen")]
    Task<List<DossierOnderdeel>> GetAllDossierOnderdelenAdmin();

    /// <summary>
    /// The posted DossierRechten is returned as the server echoes it, while removal below needs
    /// only dossierId in the path.
    /// </summary>
    [Post("/zorg/whitelist")]
    Task<DossierRechten> AllowAccessToPage(DossierRechten dossier);

    [Delete("/zorg/whitelist/{dossierId}")]
    Task RemoveAccessToPage(string dossierId);

    // GET/POST/DELETE AccessTokens
    [Get("/mediahuis/token")]
    Task<List<AccessTokens>> GetAllAccessTokens();

    /// <summary>
    /// The organisation consumer posted as the body yields the created AccessTokens, and deletion
    /// addresses a token by tokenId.
    /// </summary>
    [Post("/mediahuis/token")]
    Task<AccessTokens> AddAccessToken(OrganisationConsumer organisatie);

    [Delete("/mediahuis/token/{tokenId}")]
    Task DeleteAccessToken(string tokenId);

    // GET/POST/DELETE OrganisatieConsumer
    [Get("/mediahuis/consumer")]
    Task<PagedResult<OrganisationConsumer>> GetAllOrganisationConsumer([Query] PaginatedRequest paginatedRequest);

    [Post("/mediahuis/consumer")]
    Task AddOrganisationConsumer(OrganisationConsumer organisationConsumer);

    [Delete("/mediahuis/consumer/{organisationId}")]
    Task DeleteOrganisationConsumer(string organisationId);

    // GET/POST ToegelatenZiekenhuis
    [Get("/zorg/ziekenhuis")]
    Task<List<ToegelatenZiekenhuis>> GetAllToegelatenZiekenHuizen();

    /// <summary>
    /// The explicit [Body] marks the ToegelatenZiekenhuis as the PUT body, and ziekenhuisId selects
    /// the record in the path.
    /// </summary>
    [Put("/zorg/ziekenhuis/{ziekenhuisId}")]
    Task<ToegelatenZiekenhuis> EditToegelatenZiekenHuis(string ziekenhuisId,[Body] ToegelatenZiekenhuis ziekenhuis);

    [Post("/zorg/ziekenhuis")]
    Task<ToegelatenZiekenhuis> AddToegelatenZiekenHuis(ToegelatenZiekenhuis ziekenhuis);

    // GET/POST/DELETE ToegelatenOrganisatie
    [Get("/zorg/organisaties")]
    Task<List<ToegelatenOrganisatie>> FetchAllToegelatenOrganisaties();

    /// <summary>
    /// Same shape as the hospital edit: organisatieId in the path and the organisation object as
    /// the PUT body.
    /// </summary>
    [Put("/zorg/organisaties/{organisatieId}")]
    Task<ToegelatenOrganisatie> EditToegelatenOrganisatie(string organisatieId,[Body] ToegelatenOrganisatie organisatie);

    [Post("/zorg/organisaties")]
    Task<ToegelatenOrganisatie> AddToegelatenOrganisatie(ToegelatenOrganisatie organisatie);

    [Delete("/zorg/organisaties/{organisatieId}")]
    Task DeleteOrganisatie(string organisatieId);

    // GET/POST ToegelatenRol
    [Get("/zorg/feedback/toegelatenRol/{ssin}")]
    Task<FeedbackToegelatenRol> FindFeedbackToegelatenRol(string ssin);
    /// <summary>
    /// The ssin argument fills the path, and FeedbackToegelatenRol becomes the body, overwriting
    /// what FindFeedbackToegelatenRol reads from the same route.
    /// </summary>
    [Post("/zorg/feedback/toegelatenRol/{ssin}")]
    Task UpdateFeedbackToegelatenMetRol(string ssin, FeedbackToegelatenRol toegelatenRol);

    // POST/DELETE Toegangsrechten
    [Post("/zorg/toegangsrecht")]
    Task<ToegangsRechten> UpdateToegangsRechten(ToegangsRechten toegangsRecht);
    /// <summary>
    /// The id argument alone, in the path, identifies the access right to delete.
    /// </summary>
    [Delete("/zorg/toegangsrecht/{id}")]
    Task DeleteToegangsRechten(string id);

    void GetAllePatienten();
    void GetFoto(string patientSsin);
    void GetProfiel(string patientSsin);
    void GetEula();
    void GetEulaAccept(int eulaId);
    void GetLatestEulaAccept();

    void GetAuthenticationSsinByCentraalId(int centraalId);

    void GetLogin();
    void GetLogout();
    void GetMail();
}
