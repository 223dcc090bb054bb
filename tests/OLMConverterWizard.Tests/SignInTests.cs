/*
 * Drives the main window as a user would. Each test fills the private address and password boxes
 * through reflection, clicks the sign-in button, reads the status label, and then inspects the
 * window's private fields. Renewal is called directly by reflection, so any exception it throws
 * arrives wrapped in TargetInvocationException.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Aspose.Email.Clients;
using Xunit;

namespace OLMConverterWizard.Tests
{
    /// <summary>
    /// Signing in and renewing the Exchange connection against stubs/standin.py, which the test
    /// command starts with this account; App.config points the settings at it.
    /// </summary>
    public class SignInTests : IDisposable
    {
        const string Address = "adele@example.test";
        const string Password = "Standin-Password-1";

        readonly MainWindow window = new MainWindow();

        public SignInTests()
        {
            // Button.PerformClick raises Click only when the button can be selected, which
            // requires it to be visible, so the window is shown first.
            window.Show();
        }

        public void Dispose()
        {
            window.Dispose();
        }

        /// <summary>
        /// Designer controls and connection state are private instance fields, read here by name. A
        /// misspelled name makes GetField return null, and the GetValue call then throws.
        /// </summary>
        object Field(string name)
        {
            return typeof(MainWindow).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window);
        }

        string SignIn(string address, string password)
        {
            ((TextBox)Field("emailTextBox")).Text = address;
            ((TextBox)Field("passwordTextBox")).Text = password;
            ((Button)Field("signInButton")).PerformClick();
            return ((Label)Field("statusLabel")).Text;
        }

        [Fact]
        public void SigningInShowsTheMailboxAndRefreshingRenewsTheToken()
        {
            Assert.Equal("https://localhost:44321/mailboxes/" + Address, SignIn(Address, Password));
            Assert.NotNull(Field("Client"));
            var firstToken = ((OAuthNetworkCredential)Field("credential")).AccessToken;

            // Clearing mailboxInfo first means the later NotNull check can pass only if the
            // renewal loaded the mailbox again.
            typeof(MainWindow).GetField("mailboxInfo", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(window, null);
            typeof(MainWindow).GetMethod("RefreshEwsClient", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null);

            Assert.NotEqual(firstToken, ((OAuthNetworkCredential)Field("credential")).AccessToken);
            Assert.NotNull(Field("mailboxInfo"));
        }

        [Fact]
        public void AFailedSignInOrRenewalIsShownAndLeavesNoDeadClientOrStaleMailbox()
        {
            SignIn(Address, Password);
            // The failed click replaces publicClientApp but never reaches RefreshEwsClient, so
            // Client from the first sign-in is still set until the renewal below clears it.
            Assert.Contains("refused", SignIn(Address, "wrong"));

            // The new sign-in holds no account, so renewing the connection fails.
            var renewal = Assert.Throws<TargetInvocationException>(() => typeof(MainWindow).GetMethod("RefreshEwsClient", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window, null));
            // GetBaseException unwraps the reflection wrapper down to the MSAL error raised by the
            // silent token request.
            Assert.IsType<Microsoft.Identity.Client.MsalUiRequiredException>(renewal.GetBaseException());
            Assert.Null(Field("Client"));
            Assert.Null(Field("mailboxInfo"));
        }

        [Fact]
        public void AWrongPasswordShowsTheRefusalAndLoadsNoMailbox()
        {
            Assert.Contains("refused", SignIn(Address, "wrong"));
            // The error is shown before RefreshEwsClient ever runs, so mailboxInfo keeps its
            // default null.
            Assert.Null(Field("mailboxInfo"));
        }
    }
}
