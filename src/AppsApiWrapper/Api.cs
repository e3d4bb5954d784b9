using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using System.Xml.Linq;
using System.Xml.Serialization;
using OutlookPlugin;

namespace AppsApiWrapper
{
    /// <summary>
    /// Client of the conference web service at IC_SecureBaseUri (log-in and account) and
    /// IC_StandardBaseUri (availability check).
    /// </summary>
    public static class Api
    {
        /// <summary>Whether the service answered the last availability check.</summary>
        public static bool IsInternetAvailable { get; private set; }

        public static Task TestInternetAvailabilityAsync()
        {
            var uri = ApiSettings.Default.IC_StandardBaseUri + "/Ping";
            return Task.Run(() =>
            {
                try
                {
                    using (var client = new WebClient())
                    {
                        client.DownloadString(uri);
                    }
                    IsInternetAvailable = true;
                }
                catch (WebException)
                {
                    IsInternetAvailable = false;
                }
            });
        }

        /// <summary>Returns the session token, or null when the service refuses the user name or password.</summary>
        public static string Authenticate(string userName, string password)
        {
            try
            {
                using (var client = new WebClient())
                {
                    var answer = client.UploadValues(ApiSettings.Default.IC_SecureBaseUri + "/Authenticate",
                        new NameValueCollection { { "username", userName }, { "password", password } });
                    return XElement.Load(new MemoryStream(answer)).Element("Token").Value;
                }
            }
            catch (WebException e)
            {
                var response = e.Response as HttpWebResponse;
                if (response != null && response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    return null;
                }
                throw;
            }
        }

        /// <summary>Throws a WebException when the service does not know the token.</summary>
        public static GetAccountResponse GetAccount(string token)
        {
            using (var client = new WebClient())
            using (var answer = client.OpenRead(ApiSettings.Default.IC_SecureBaseUri + "/GetAccount?token=" + Uri.EscapeDataString(token)))
            {
                return (GetAccountResponse)new XmlSerializer(typeof(GetAccountResponse)).Deserialize(answer);
            }
        }
    }
}
