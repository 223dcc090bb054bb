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
        IPublicClientApplication publicClientApp;
        NetworkCredential credential;
        string ewsUrl;
        ExchangeMailboxInfo mailboxInfo;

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
                publicClientApp = PublicClientApplicationBuilder.Create(ConfigurationManager.AppSettings["ClientId"]).WithAuthority(ConfigurationManager.AppSettings["Authority"]).Build();
                ewsUrl = ConfigurationManager.AppSettings["EwsUrl"];
                publicClientApp.AcquireTokenByUsernamePassword(scopes, emailTextBox.Text, passwordTextBox.Text).ExecuteAsync().Wait();
                RefreshEwsClient();
            }
            catch (Exception ex)
            {
                error = ex.GetBaseException().Message;
            }
            statusLabel.Text = error ?? mailboxInfo.MailboxUri;
        }
    }
}
