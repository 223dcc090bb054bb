// Stand-in for the Exchange Web Services client of Aspose.Email, a paid library that no
// registry here serves. It holds only the members that MainWindow calls: GetMailboxInfo sends
// one HTTPS request to the EWS URL, with the credential as a Bearer or Basic header, and reads
// the mailbox URI from the answer.
using System;
using System.Net;
using System.Text;

namespace Aspose.Email.Clients.Exchange.WebService
{
    public interface IEWSClient : IDisposable
    {
        bool UseSlashAsFolderSeparator { get; set; }

        ExchangeMailboxInfo GetMailboxInfo(string mailbox);
    }

    public class ExchangeMailboxInfo
    {
        public string MailboxUri { get; set; }
    }

    public sealed class EWSClient : IEWSClient
    {
        private readonly string url;
        private readonly ICredentials credentials;

        private EWSClient(string url, ICredentials credentials)
        {
            this.url = url;
            this.credentials = credentials;
        }

        public static IEWSClient GetEWSClient(string url, ICredentials credentials)
        {
            return new EWSClient(url, credentials);
        }

        public static IEWSClient GetEWSClient(string url, string username, string password)
        {
            return new EWSClient(url, new NetworkCredential(username, password));
        }

        public bool UseSlashAsFolderSeparator { get; set; }

        /// <summary>
        /// Asks the server for the mailbox; a refusal (such as 401) throws a WebException.
        /// </summary>
        public ExchangeMailboxInfo GetMailboxInfo(string mailbox)
        {
            var oauth = credentials as OAuthNetworkCredential;
            var basic = credentials.GetCredential(new Uri(url), "Basic");
            using (var web = new WebClient())
            {
                web.Headers[HttpRequestHeader.Authorization] = oauth != null
                    ? "Bearer " + oauth.AccessToken
                    : "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(basic.UserName + ":" + basic.Password));
                return new ExchangeMailboxInfo { MailboxUri = web.DownloadString(url + "?mailbox=" + Uri.EscapeDataString(mailbox)).Trim() };
            }
        }

        public void Dispose()
        {
        }
    }
}
