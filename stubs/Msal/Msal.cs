// Stand-in for the sign-in library (Microsoft.Identity.Client), the members the add-in calls. The interactive
// sign-in to Microsoft's service cannot run here: AcquireTokenInteractive asks for an account in a small dialog
// and returns the access token "msal-stand-in:<account>", which the back-end stand-in maps to a user.
// Cancelling throws MsalClientException with ErrorCode "authentication_canceled".
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Microsoft.Identity.Client
{
    public enum AzureCloudInstance { None = 0, AzurePublic = 1 }

    public struct Prompt
    {
        private readonly string value;

        private Prompt(string value) { this.value = value; }

        public static readonly Prompt SelectAccount = new Prompt("select_account");

        public override string ToString() => value;
    }

    public static class StandIn
    {
        /// <summary>Test hook: when a test sets it, AcquireTokenInteractive signs in this account without a dialog.</summary>
        public static string Account;
    }

    public class PublicClientApplicationBuilder
    {
        private string authority;

        public static PublicClientApplicationBuilder Create(string clientId) => new PublicClientApplicationBuilder();

        public PublicClientApplicationBuilder WithAuthority(AzureCloudInstance azureCloudInstance, string audience)
        {
            authority = "https://login.microsoftonline.com/" + audience;
            return this;
        }

        public IPublicClientApplication Build() => new PublicClientApplication(authority);
    }

    public interface IPublicClientApplication
    {
        AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes);
    }

    internal class PublicClientApplication : IPublicClientApplication
    {
        internal readonly string Authority;

        internal PublicClientApplication(string authority) { Authority = authority; }

        public AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes) => new AcquireTokenInteractiveParameterBuilder(this);
    }

    public class AcquireTokenInteractiveParameterBuilder
    {
        private readonly PublicClientApplication app;

        internal AcquireTokenInteractiveParameterBuilder(PublicClientApplication app) { this.app = app; }

        /// <summary>The stand-in always asks for the account, as with Prompt.SelectAccount.</summary>
        public AcquireTokenInteractiveParameterBuilder WithPrompt(Prompt prompt) => this;

        public Task<AuthenticationResult> ExecuteAsync()
        {
            var account = StandIn.Account ?? AskAccount();
            if (string.IsNullOrWhiteSpace(account))
                return Task.FromException<AuthenticationResult>(new MsalClientException("authentication_canceled", "User canceled authentication."));
            return Task.FromResult(new AuthenticationResult("msal-stand-in:" + account.Trim()));
        }

        private string AskAccount()
        {
            using (var form = new Form { Text = "Sign in", FormBorderStyle = FormBorderStyle.FixedDialog, StartPosition = FormStartPosition.CenterScreen, ClientSize = new Size(320, 110), MinimizeBox = false, MaximizeBox = false })
            {
                var label = new Label { Text = "Account (e-mail) for " + app.Authority, Location = new Point(10, 10), AutoSize = true };
                var box = new TextBox { Location = new Point(10, 35), Width = 300 };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(154, 72) };
                var cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(235, 72) };
                form.Controls.AddRange(new Control[] { label, box, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;
                return form.ShowDialog() == DialogResult.OK ? box.Text : null;
            }
        }
    }

    public class AuthenticationResult
    {
        internal AuthenticationResult(string accessToken) { AccessToken = accessToken; }

        public string AccessToken { get; }
    }

    public class MsalException : Exception
    {
        public MsalException(string errorCode, string errorMessage) : base(errorMessage) { ErrorCode = errorCode; }

        public string ErrorCode { get; }
    }

    public class MsalClientException : MsalException
    {
        public MsalClientException(string errorCode, string errorMessage) : base(errorCode, errorMessage) { }
    }

    public class MsalServiceException : MsalException
    {
        public MsalServiceException(string errorCode, string errorMessage) : base(errorCode, errorMessage) { }
    }

    public class MsalUiRequiredException : MsalServiceException
    {
        public MsalUiRequiredException(string errorCode, string errorMessage) : base(errorCode, errorMessage) { }
    }
}
