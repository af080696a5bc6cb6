/*
 * Parses an app command's text into public fields. Pairs are split on '&', the key is the text
 * before the first '=', and the value is URL-decoded after splitting, so an encoded "%26" stays
 * inside its value. Pairs without '=' and unknown keys are skipped, a repeated key keeps its last
 * value, and null input leaves every field at its default.
 */
using System;
using System.Net;
using LeftNavigationPane.Utils;

namespace LeftNavigationPane.MyApplications.ViewModel
{
    /// <summary>
    /// An app command as the host hands it over: key=value pairs joined by &amp;, values URL-encoded.
    /// </summary>
    public class IPPCommandData
    {
        /// <summary>
        /// Stays UserDefined when no context pair is given.
        /// </summary>
        public Context m_context = Context.UserDefined;
        public bool m_forceauth;
        public string m_appId;
        public string m_realmId;
        public string m_nextUrl;

        public IPPCommandData(string strUrlParams)
        {
            foreach (string pair in (strUrlParams ?? string.Empty).Split('&'))
            {
                int separator = pair.IndexOf('=');
                if (separator < 0)
                {
                    continue;
                }
                string key = pair.Substring(0, separator);
                string value = WebUtility.UrlDecode(pair.Substring(separator + 1));
                if (key == MyAppsMetadata._AppContext)
                {
                    m_context = ParseContext(value);
                }
                else if (key == "forceauth")
                {
                    // Any value other than "true" in any case or "1" gives false.
                    m_forceauth = value.Equals("true", StringComparison.OrdinalIgnoreCase) || value == "1";
                }
                else if (key == MyAppsMetadata._AppId)
                {
                    m_appId = value;
                }
                else if (key == MyAppsMetadata._RealmId)
                {
                    m_realmId = value;
                }
                else if (key == MyAppsMetadata._nextUrl)
                {
                    m_nextUrl = value;
                }
            }
        }

        /// <summary>
        /// The Context member of that name, ignoring case; any other text is a user-defined command.
        /// </summary>
        private static Context ParseContext(string name)
        {
            foreach (Context context in Enum.GetValues(typeof(Context)))
            {
                if (string.Equals(context.ToString(), name, StringComparison.OrdinalIgnoreCase))
                {
                    return context;
                }
            }
            // Text that matches no member name, such as an unknown context, falls back to
            // UserDefined.
            return Context.UserDefined;
        }
    }
}
