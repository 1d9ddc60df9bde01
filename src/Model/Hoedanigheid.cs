using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    /// <summary>
    ///     Hoedanigheid
    ///     Uniforme terminologie voor naam van hoedanigheid (rol), toegelaten wijzigingen, permissies...
    ///     De waarden komen uit een semi-advanced lookup-table (parameterizable, maar te complex voor endusers)
    ///     Het eigenlijke ID van hoedanigheid zou eigenlijk een OID/Snomed/... moeten zijn (interoperability)
    ///
    ///     Concept:
    ///     Deze hoedanigheden moeten semantisch overeenkomen voor verschillende Organisatietypes
    ///     Binnen een Organisatie kunnen we binnen berekening kijken naar afgeleide hoedanigheden (bv afgeleid van de
    ///     organisationAffiliation resources)
    /// </summary>
    public class Hoedanigheid : IdentifiableEntity
    {
        /// <summary>
        /// Backing field for plain UI state; changes raise no notification.
        /// </summary>
        private bool _isSelected;

        /// <summary>
        ///     Voor eventuele artificiële verschillen qua uistelling. Communicatie mag van zodra Id bekend is, altijd
        ///     omschrijving tonen.
        /// </summary>
        [JsonPropertyName("omschrijving")]
        public string Omschrijving { get; set; }

        /// <summary>
        /// Display text separate from Omschrijving.
        /// </summary>
        [JsonPropertyName("weergave")]
        public string Weergave { get; set; }

        /// <summary>
        /// Not serialised. The class does not implement INotifyPropertyChanged, so bound views do
        /// not refresh when this changes.
        /// </summary>
        [JsonIgnore]
        public bool IsSelected
        {
            get { return _isSelected; }
            set { _isSelected = value; }
        }
    }
}
