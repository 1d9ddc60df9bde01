/*
 * Lazily loaded singleton of app settings. The first read of Current pulls the embedded
 * Config.json resource as text and deserializes it with Newtonsoft.Json, not System.Text.Json. The
 * result is cached in _instance. OIDC settings exist both as flat Oidc* properties and as the
 * nested OidcConfiguration object.
 */
using System.Reflection;
using Newtonsoft.Json;

namespace TorlaVo.Model;

public class Configuration
{
    public class OidcConfiguration
    {
        public string DiscoveryDocument { get; set; }
        public string PostLogoutRedirectUri { get; set; }
        public string Authority { get; set; }
        public string RequestedScopes { get; set; }
        public string ClientId { get; set; }
        public string ServerRedirectUri { get; set; }
        public string MobileRedirectUri { get; set; }
        public string EndpointForRefresh { get; set; }
    }

    private static Configuration _instance;
    /// <summary>
    /// Later reads return the cached object; if deserialization yields null, the next read loads
    /// the resource again.
    /// </summary>
    public static Configuration Current => _instance ?? (_instance = CreateInstance());

    public string UnsecuredBaseUrl { get; set; }
    public string BaseUrl { get; set; }
    public string MijnTvpBaseUrl { get; set; }
    public double AttachmentSize { get; set; }
    public string Auth { get; set; }
    public string CozoUrl { get; set; }
    public string HelpUrl { get; set; }
    public string DisclaimerUrl { get; set; }
    public bool IsInDemoMode { get; set; }

    public string OidcRedirectUrl { get; set; }
    public string OidcAuthorityUri { get; set; }
    public string OidcClientId { get; set; }
    public string OidcScope { get; set; }

    public string AppCenterDroidKey { get; set; }
    public string AppCenterIosKey { get; set; }

    public string[] Roles { get; set; }
    public OidcConfiguration Oidc { get; set; }

    private Configuration()
    {
    }

    private static Configuration CreateInstance()
    {
        _instance = JsonConvert.DeserializeObject<Configuration>(ReadAsString("Config.json"));
        return _instance;
    }

    private static string ReadAsString(string filename)
    {
        string jsonText;
        var assembly = typeof(Configuration).GetTypeInfo().Assembly;

        // The resource name is the fixed prefix in the literal followed by the file name. If no
        // resource has that name, the stream is null and the StreamReader constructor throws
        // ArgumentNullException.
        using (var stream = assembly.GetManifestResourceStream("MyLORVIREX.Model." + filename))
        using (var reader = new System.IO.StreamReader(stream))
            jsonText = reader.ReadToEnd();

        return jsonText;
    }
}
