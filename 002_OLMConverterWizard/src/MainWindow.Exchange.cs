using System;
using System.Configuration;
using System.Net;
using Aspose.Email.Clients.Exchange.WebService;
using Microsoft.Identity.Client;

namespace OLMConverterWizard
{
    public partial class MainWindow
    {
        // The Exchange connection that RefreshEwsClient renews.
        IEWSClient Client;
        IPublicClientApplication cf4f3b782b7d5bc2e7165bb6b29ce1b0c;
        NetworkCredential c01c8aafeb1eec42c623e04bcfec419d5;
        // The EWS URL.
        string cdb9f53d4b03d3f0f1d5be5d0f20f80f9;
        ExchangeMailboxInfo c9c7b9309b13d379d9206c7a4dc5ddd33;

        public MainWindow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signs in with the address and password from the two text boxes (the flow that needs no
        /// browser; it puts the account into MSAL's cache), then renews the Exchange connection and
        /// shows the mailbox URI, or else the sign-in's error message.
        /// </summary>
        void signInButton_Click(object sender, EventArgs e)
        {
            string error = null;
            try
            {
                string[] scopes = { "https://outlook.office.com/EWS.AccessAsUser.All" };
                cf4f3b782b7d5bc2e7165bb6b29ce1b0c = PublicClientApplicationBuilder.Create(ConfigurationManager.AppSettings["ClientId"]).WithAuthority(ConfigurationManager.AppSettings["Authority"]).Build();
                cdb9f53d4b03d3f0f1d5be5d0f20f80f9 = ConfigurationManager.AppSettings["EwsUrl"];
                cf4f3b782b7d5bc2e7165bb6b29ce1b0c.AcquireTokenByUsernamePassword(scopes, c7cbaef686ba4dff0f51560fb783ee821.Text, cc44023d8ba6a2d53f7d445a811c13636.Text).ExecuteAsync().Wait();
                RefreshEwsClient();
            }
            catch (Exception ex)
            {
                error = ex.GetBaseException().Message;
            }
            statusLabel.Text = error ?? c9c7b9309b13d379d9206c7a4dc5ddd33.MailboxUri;
        }
    }
}
