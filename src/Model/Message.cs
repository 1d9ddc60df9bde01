/*
 * Maps a message whose MessageInhoud is interpreted by its Soort. ParsedMessage turns the content
 * into displayable text. Feedback content is JSON that yields its FeedbackInhoud. External
 * parameter content is a JSON array that becomes an HTML fragment with bold labels. Any other kind
 * returns the raw content.
 */
using System.Net;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace TorlaVo.Model
{
    public class Message : IdentifiableEntity
    {
        [JsonPropertyName("hoofdOrganisation")]
        public string HoofdOrganisation { get; set; }

        [JsonPropertyName("gekendeOrganisations")]
        public string[] GekendeOrganisations { get; set; }

        [JsonPropertyName("soort")]
        public string Soort { get; set; }

        [JsonPropertyName("messageInhoud")]
        public string MessageInhoud { get; set; }

        public string ParsedMessage
        {
            get
            {
                // The match on Soort is exact and case-sensitive. Unknown or null kinds go to the
                // default branch.
                switch (Soort)
                {
                    case "Feedback":
                        // MessageInhoud must hold a JSON Feedback object. Only its FeedbackInhoud
                        // text is returned.
                        return JsonSerializer.Deserialize<Feedback>(MessageInhoud).FeedbackInhoud;
                    case "ExterneParameter":
                        // This path expects at least one element. The type, unit and remark are
                        // all taken from parameters[0].
                        var parameters = JsonSerializer.Deserialize<FullExterneParameter[]>(MessageInhoud);
                        var message = new System.Text.StringBuilder();
                        // Parameter type "1" is shown as an over/under pair. Its first value comes
                        // from element 0 and its second from element 1.
                        if (parameters[0].SelectedParameterType.Id=="1")
                        {
                            // Bovendruk/onderdruk
                            message.Append("<b>Bovendruk / Onderdruk</b>: ");
                            // Dots become commas before HTML encoding, so "12.5" shows as "12,5".
                            // An empty value shows as "-".
                            message.Append(string.IsNullOrEmpty(parameters[0].Waarde)
                                ? "-"
                                : WebUtility.HtmlEncode(parameters[0].Waarde.Replace('.', ',')));
                            // The second value and its " / " are only added when the array has
                            // more than one element.
                            if (parameters.Length>1)
                            {
                                message.Append(" / ");
                                message.Append(string.IsNullOrEmpty(parameters[1].Waarde)
                                    ? "-"
                                    : WebUtility.HtmlEncode(parameters[1].Waarde.Replace('.', ',')));
                            }
                        }
                        else
                        {
                            // Other types show the encoded description in bold, followed by the
                            // encoded value, without the comma substitution.
                            message.AppendFormat("<b>{0}</b>: {1}",
                                WebUtility.HtmlEncode(parameters[0].SelectedParameterType.Omschrijving),
                                WebUtility.HtmlEncode(parameters[0].Waarde));
                        }

                        // The unit is appended once, after all values, and only when it is not
                        // empty.
                        if (!string.IsNullOrEmpty(parameters[0].SelectedParameterType.Eenheid))
                        {
                            message.AppendFormat(" {0}", WebUtility.HtmlEncode(parameters[0].SelectedParameterType.Eenheid));
                        }

                        // The remark is HTML-encoded before newlines become <br/>. Reversing the
                        // order would escape the inserted tags. An empty remark shows "Geen
                        // opmerking".
                        message.AppendFormat("<br/><b>Opmerking:</b> {0}",
                            string.IsNullOrEmpty(parameters[0].Opmerking)
                                ? "Geen opmerking"
                                : WebUtility.HtmlEncode(parameters[0].Opmerking).Replace("\n", "<br/>"));
                        if (message.Length>0)
                        {
                            return message.ToString();
                        }

                        return "";
                    // Other kinds return MessageInhoud unchanged, without HTML encoding.
                    default: return MessageInhoud;
                }
            }
        }
    }
}
