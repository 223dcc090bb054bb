// Stand-in for Aspose.Email's OAuth credential (a paid library that no registry here serves):
// it carries the access token that EWSClient sends as a Bearer header.
using System.Net;

namespace Aspose.Email.Clients
{
    public class OAuthNetworkCredential : NetworkCredential
    {
        public OAuthNetworkCredential(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }
    }
}
