/*
 * Holds the filter choices for parameter views: a period, a list of Bron sources, and a list of
 * Hoedanigheid roles that all start selected. Only a change to Period raises FilterChanged.
 * Replacing or editing either list raises nothing.
 */
using TorlaVo.Model.Common;
using System.Collections.Generic;

namespace TorlaVo.Model;

public class ParameterFilter
{
    private PeriodFilter _period;
    public event EventHandler FilterChanged;

    public PeriodFilter Period
    {
        get { return _period; }
        set
        {
            // Assigning the current value returns early, so listeners hear only real changes.
            if (value == this._period) return;

            _period = value;
            FilterChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// The constructor does not set this, so it stays null until a caller assigns it.
    /// </summary>
    public List<Bron> Bronnen { get; set; }
    public List<Hoedanigheid> Hoedanigheden { get; set; }

    public ParameterFilter()
    {
        // Omschrijving holds the code and Weergave the display text. All seven entries start
        // selected.
        Hoedanigheden = new List<Hoedanigheid>()
        {
            new Hoedanigheid{Omschrijving = "NIET_GESPECIFIEERD", Weergave = "Niet gespecificeerd", IsSelected=true},
            new Hoedanigheid{Omschrijving = "ARTS", Weergave = "Arts", IsSelected=true},
            new Hoedanigheid{Omschrijving = "EXTERNE_VERPLEEGKUNDIGE", Weergave = "Externe verpleegkundige", IsSelected=true},
            new Hoedanigheid{Omschrijving = "PATIENT", Weergave = "Patient", IsSelected=true},
            new Hoedanigheid{Omschrijving = "ZORGTEAM", Weergave = "Zorgteam", IsSelected=true},
            new Hoedanigheid{Omschrijving = "VERTROUWENSPERSOON", Weergave = "Vertrouwenspersoon", IsSelected=true},
            new Hoedanigheid{Omschrijving = "LORVIREX_VERPLEEGKUNDIGE", Weergave = "LORVIREX verpleegkundige", IsSelected=true},

        };
        // No handler can be attached yet while the constructor runs, so this assignment reaches no
        // listener.
        Period = PeriodFilter.LaatsteMaand;
    }
}
