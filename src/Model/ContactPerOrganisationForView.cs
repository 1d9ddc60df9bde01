namespace TorlaVo.Model;

/// <summary>
/// A list of contacts with a title and an optional subtitle. The base list gets a copy of the
/// contacts, while ContactForviews keeps a reference to the passed list, so the two can diverge
/// after either is changed.
/// </summary>
public class ContactPerOrganisationForView: List<ContactForView>
{
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public List<ContactForView> ContactForviews { get; set; }

        public ContactPerOrganisationForView(string title, List<ContactForView> contactForViews, string subTitle = null) : base(contactForViews)
        {
            Title = title;
            SubTitle = subTitle;
            ContactForviews = contactForViews;
        }
}
