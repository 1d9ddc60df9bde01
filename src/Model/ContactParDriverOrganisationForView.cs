/*
 * A list of ContactForView that also carries its driver organisation name. The base constructor
 * copies the given contacts, so later changes to the source list do not show here.
 */
namespace TorlaVo.Model;

public class ContactParDriverOrganisationForView : List<ContactForView>
{
    public string DriverOrganisation { get; set; }

    public ContactParDriverOrganisationForView(string driverOrganisation, List<ContactForView> contactForViews) : base(contactForViews)
    {
        DriverOrganisation = driverOrganisation;
    }
}
