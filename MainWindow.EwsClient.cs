using Aspose.Email.Clients.Exchange.WebService;
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Identity.Client;

namespace OLMConverterWizard
{
    public partial class MainWindow : Form
    {
        /// <summary>
        /// Replaces the Exchange client with one built on a freshly refreshed token, then reloads
        /// the mailbox details. A failure leaves no client and no mailbox details behind and is
        /// passed on to the caller.
        /// </summary>
        void RefreshEwsClient()
        {
            try
            {
                // Disposing the old client may throw if it is null or already broken; that must
                // not stop the reconnect.
                try
                {
                    Client.Dispose();
                }
                catch
                {
                }

                string[] scopes = { "https://outlook.office.com/EWS.AccessAsUser.All" };

                var accounts = publicClientApp.GetAccountsAsync().Result;

                // Forcing a refresh skips the cached token, so a token near expiry is never
                // reused.
                var authResult = publicClientApp.AcquireTokenSilent(scopes, accounts.FirstOrDefault()).WithForceRefresh(true).ExecuteAsync().Result;
                var accessToken = authResult.AccessToken;

                credential = new Aspose.Email.Clients.OAuthNetworkCredential(accessToken);

                // Just assigned, so this is never null and the password branch is not reached
                // here.
                if (credential != null)
                {
                    Client = EWSClient.GetEWSClient(ewsUrl, credential);
                }
                else
                {
                    Client = EWSClient.GetEWSClient(ewsUrl, emailTextBox.Text, passwordTextBox.Text);
                }

                // Folder paths given to this client use "/" between levels.
                Client.UseSlashAsFolderSeparator = true;
                mailboxInfo = Client.GetMailboxInfo(emailTextBox.Text);
            }
            catch
            {
                // The old client is already disposed.
                Client = null;
                mailboxInfo = null;
                throw;
            }
        }
    }
}
