using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.CodeDom;
using System.Net.Http;
using System.Net.Mime;
using System.Runtime.CompilerServices;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using Microsoft.WindowsAPICodePack.Shell;
namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public partial class PublishControl : UserControl
    {

    }

    /// <summary>
    /// Options shared by the publish flow; no checks are done on set.
    /// </summary>
    public class PublishingOptions
    {
        public const string GARVEVIONET = "GarvevioOMNI";
        public double AuthToken { get; set; }
        /// <summary>
        /// Logged in only when the token is strictly positive, so 0.0, negatives and NaN all count
        /// as logged out; NaN compares false against 0.0.
        /// </summary>
        public bool IsLoggedIn { get { return AuthToken > 0.0; } }
        public bool IsNetworkAvailable { get; set; }

        public int LastSelectedStorageId { get; set; }

        public int UserId { get; set; }
        public int PendingTaskCount { get; set; }
    }
}
