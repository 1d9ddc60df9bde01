/*
 * Adds the roles allowed to access an entity on top of the patient link.
 */
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public abstract class IdentifiableEntityWithPatienAndAccessRights : IdentifiableEntityWithPatient
    {
        /// <summary>
        /// This property has no JsonPropertyName, so its JSON key comes from the property name and
        /// the serializer's naming options.
        /// </summary>
        public string[] ToegelatenRollen { get; set; }
    }
}
