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
    }
}
