/*
 * Department response split into one result for the main organisation and a list for the others,
 * the same split used by ContactPersonen and Dossier.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model;

public class DepartementOverview
{
    [JsonPropertyName("departmentForMainOrganisation")]
    public DepartementContactsResult DepartmentForMainOrganisation { get; set; }

    [JsonPropertyName("departmentsForOtherOrganisations")]
    public List<DepartementContactsResult> DepartmentsForOtherOrganisation { get; set; }
}
