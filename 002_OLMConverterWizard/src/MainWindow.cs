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
                    ((IDisposable)Client).Dispose();
                }
                catch
                {
                }

                string[] scopes = { "https://outlook.office.com/EWS.AccessAsUser.All" };

                var accounts = ((IClientApplicationBase)cf4f3b782b7d5bc2e7165bb6b29ce1b0c).GetAccountsAsync().Result;

                // Forcing a refresh skips the cached token, so a token near expiry is never
                // reused.
                var authResult = ((IClientApplicationBase)cf4f3b782b7d5bc2e7165bb6b29ce1b0c).AcquireTokenSilent(scopes, accounts.FirstOrDefault()).WithForceRefresh(true).ExecuteAsync().Result;
                var accessToken = authResult.AccessToken;

                c01c8aafeb1eec42c623e04bcfec419d5 = new Aspose.Email.Clients.OAuthNetworkCredential(accessToken);

                // Just assigned, so this is never null and the password branch is not reached
                // here.
                if (c01c8aafeb1eec42c623e04bcfec419d5 != null)
                {
                    Client = Aspose.Email.Clients.Exchange.WebService.EWSClient.GetEWSClient(cdb9f53d4b03d3f0f1d5be5d0f20f80f9, c01c8aafeb1eec42c623e04bcfec419d5);
                }
                else
                {
                    Client = Aspose.Email.Clients.Exchange.WebService.EWSClient.GetEWSClient(cdb9f53d4b03d3f0f1d5be5d0f20f80f9, c7cbaef686ba4dff0f51560fb783ee821.Text, cc44023d8ba6a2d53f7d445a811c13636.Text);
                }

                // Folder paths given to this client use "/" between levels.
                Client.UseSlashAsFolderSeparator = true;
                c9c7b9309b13d379d9206c7a4dc5ddd33 = Client.GetMailboxInfo(c7cbaef686ba4dff0f51560fb783ee821.Text);
            }
            catch
            {
                // The old client is already disposed.
                Client = null;
                c9c7b9309b13d379d9206c7a4dc5ddd33 = null;
                throw;
            }
        }
    }
}
