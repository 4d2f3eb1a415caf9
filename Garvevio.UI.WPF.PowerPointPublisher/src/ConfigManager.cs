/*
 * Shared static settings and helpers for a PowerPoint add-in. ConfigManager holds file-extension
 * lists and archive folders on the first fixed drive among D, E and F, falling back to the temp
 * folder's drive. It also holds per-user XML file paths under roaming application data, and a
 * generic XML save/load that creates a default file on first read. Office365App builds one MSAL
 * public client on first use and sends bearer-token GET requests. PublishUtility makes WPF
 * thumbnails, preferring an image's embedded thumbnail, and converts GDI+ bitmaps and colours.
 * DPPConfig is the attribute-only settings object, and WcfClientHelper converts TimeSpan and
 * DateTime values through JSON duration text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.IO;
using System.Threading;
using Microsoft.Office.Interop.PowerPoint;
using System.Drawing;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.Diagnostics;
using Microsoft.Win32;
using Microsoft.Identity.Client;
using System.Runtime.InteropServices;
using System.Net;
using System.Threading.Tasks;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Configuration;
using System.Linq;
using System.Windows.Media.Imaging;
using System.Text.RegularExpressions;
using System.Runtime.Serialization.Json;

namespace Garvevio.UI.WPF.PowerPointPublisher
{
    public class ConfigManager
    {
        public static Mutex singleInstance;
        [DllImport("KERNEL32.DLL", EntryPoint = "GetPrivateProfileStringA",
    SetLastError = true,
    CharSet = CharSet.Ansi, ExactSpelling = true,
    CallingConvention = CallingConvention.StdCall)]
        public static extern int GetPrivateProfileString(
             string section,
             string key, string defaultValue,
             StringBuilder returnString,
             int returnSize,
             string filename);


        /// <summary>
        /// Entries are lowercase with the leading dot; List.Contains compares case-sensitively, so
        /// ".MP4" matches only if the caller lowercases the extension first.
        /// </summary>
        public static List<string> VideoTypes = new List<string> { ".wmv", ".mpg", ".mov", ".avi", ".mp4", ".mpeg", ".vob", ".m2ts", ".ism" };
        public static List<string> AudioTypes = new List<string> { ".mpa", ".wma", ".wav", ".mp3" };
        public static List<string> ImageTypes = new List<string> { ".jpg", ".png", ".bmp", ".jpeg", ".gif", ".tga" };
        public static List<string> DocumentTypes = new List<string> { ".pdf", ".ppt" };
        public static List<string> FlashTypes = new List<string> { ".swf", ".flv" };

        /// <summary>
        /// Drive letters tried in order by GetClientStorageDrive. This must stay declared above the
        /// path fields, because static initializers run in textual order. If it were still null,
        /// Split would throw, the catch would swallow it, and every path would fall back to the
        /// temp drive.
        /// </summary>
        private static string RootPreference = "D,E,F";
        /// <summary>
        /// Evaluated once at type initialization: if D is a DVD drive and E is fixed, this becomes
        /// E:\ joined with the archive subfolders.
        /// </summary>
        public static string HDMusicServicePath = Path.Combine(GetClientStorageDrive(), @"Garvevio_FileArchive\HDMusicServices");
        public static string GarvevioArchivePath = Path.Combine(GetClientStorageDrive(), "Garvevio_FileArchive");
        public static string CDCoverPath = Path.Combine(GetClientStorageDrive(), @"Garvevio_FileArchive\CDCover");
        /// <summary>
        /// Captured at type initialization; assigning MachineName changes which host the IPAddress
        /// getter resolves.
        /// </summary>
        static string _machineName = Environment.MachineName;

        /// <summary>
        /// Stays 0 until some caller assigns it.
        /// </summary>
        public static double DpiMultiplier { get; set; }

        public static string MachineName
        {
            get
            {
                return _machineName;
            }

            set
            {
                _machineName = value;
            }
        }
        public static DPPConfig dppConfig = new DPPConfig();
        /// <summary>
        /// Every XML path below lives here. Neither SerializeObject nor DeserializeObject creates
        /// directories, so this folder must exist before the first save or load.
        /// </summary>
        public static readonly string DBRoamingPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garvevio.Net", "Garvevio PowerPoint Publisher");
        public static readonly string DPPConfigXmlPath = Path.Combine(DBRoamingPath, @"Configuration.xml");
        public static readonly string PendingActivityPath = Path.Combine(DBRoamingPath, @"PendingArchive_MediaFiles.xml");
        public static readonly string RssFeedxmlPath = Path.Combine(DBRoamingPath, @"RssFeed.xml");
        public static readonly string RssFeedxmlbakPath = Path.Combine(DBRoamingPath, @"RssFeed.xml.bak");
        public static readonly string PublishPreferenceXmlPath = Path.Combine(DBRoamingPath, @"PublishPreference.xml");

        /// <summary>
        /// Resolves through DNS on every read. It returns "-" when there are no addresses, and null
        /// when addresses exist but none has dotted-quad text. A DNS failure throws out of the
        /// getter.
        /// </summary>
        public static string IPAddress
        {
            get
            {
                IPHostEntry ip = System.Net.Dns.GetHostEntry(_machineName);
                IPAddress[] args = null;
                string IPAddr = "-";
                if (ip != null)
                {
                    args = ip.AddressList;
                }
                if (args != null && args.Length != 0)
                {
                    IPAddr = CheckForIpv4(args);
                }
                return IPAddr;
            }
        }
        static string CheckForIpv4(IPAddress[] args)
        {
            var regEx = new Regex(@"\d\d?\d?\.\d\d?\d?\.\d\d?\d?\.\d\d?\d?");
            foreach (IPAddress addr in args)
            {
                if (regEx.Match(addr.ToString()).Success)
                {
                    return addr.ToString();
                }
            }
            return null;
        }
        /// <summary>
        /// Starts at 1; nothing here reads or changes it.
        /// </summary>
        public static int BarcodeCounter = 1;

        /// <summary>
        /// Acts on the first document window (COM collections start at 1). Normal view shows the
        /// outline and thumbnail panes, slide view only the slide. With no windows open it does
        /// nothing.
        /// </summary>
        public static void ShowSlideOutline(bool show)
        {
            if (Globals.ThisAddIn.Application.Windows.Count > 0)
            {
                if (show)
                    Globals.ThisAddIn.Application.Windows[1].ViewType = PpViewType.ppViewNormal;
                else
                    Globals.ThisAddIn.Application.Windows[1].ViewType = PpViewType.ppViewSlide;
            }
        }
        /// <summary>
        /// Seeding from a new GUID's hash keeps calls made within the same clock tick from getting
        /// identical sequences. BitConverter gives "0A-FF-…", so removing hyphens yields 16
        /// uppercase hex characters.
        /// </summary>
        public static string GenerateBarcode()
        {
            Random random = new Random(Guid.NewGuid().GetHashCode());
            byte[] b = new byte[8];
            random.NextBytes(b);
            return BitConverter.ToString(b).Replace("-", "");
        }

        /// <summary>
        /// A missing file is first written with a default T, so the read always finds a file. T
        /// therefore needs a public parameterless constructor, which both Activator and
        /// XmlSerializer require.
        /// </summary>
        public static T DeserializeObject<T>(string filepath)
        {
            if (!File.Exists(filepath))
            {
                SerializeObject<T>(Activator.CreateInstance<T>(), filepath);
            }
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(filepath);
            T data = (T)serializer.Deserialize(reader);
            reader.Close();
            return data;
        }

        /// <summary>
        /// Creates or overwrites the file. CheckCharacters off lets characters invalid in XML be
        /// written, which a later strict read may reject. The output has no XML declaration.
        /// </summary>
        public static void SerializeObject<T>(T o, string filepath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            System.Xml.XmlWriterSettings ws = new System.Xml.XmlWriterSettings();
            ws.CheckCharacters = false;
            ws.Indent = true;
            ws.OmitXmlDeclaration = true;
            ws.CloseOutput = true;
            using (System.Xml.XmlWriter w = System.Xml.XmlWriter.Create(filepath, ws))
            {
                serializer.Serialize(w, o);
            }
        }

        /// <summary>
        /// Returns a root with a trailing separator, such as "E:\". Letters with no drive,
        /// removable drives and optical drives are skipped because their type is not Fixed. Any
        /// exception is traced and ends the search early with the temp-path fallback.
        /// </summary>
        public static string GetClientStorageDrive()
        {
            try
            {
                foreach (string device in RootPreference.Split(",".ToCharArray()))
                {
                    DriveInfo di = new DriveInfo(device);
                    if (di.DriveType == DriveType.Fixed)
                    {
                        return di.Name;
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine(ex);
            }
            return Path.GetPathRoot(Path.GetTempPath());
        }
        /// <summary>
        /// Commas become dots, so "1,5" and "1.5" both give 1.5. However, "1,234.5" becomes
        /// "1.234.5", fails to parse and gives 0. A null value also gives 0, because the
        /// NullReferenceException is swallowed.
        /// </summary>
        public static double GetDouble(string value)
        {
            double result = 0;
            try
            {
                result = double.Parse(value.Replace(',', '.'), System.Globalization.CultureInfo.InvariantCulture);
            }
            catch
            {

            }
            return result;
        }

        /// <summary>
        /// Has no leading dot, unlike the entries in ImageTypes.
        /// </summary>
        public static string GetPPTSlideFormat()
        {
            return "jpg";
        }
    }

    /// <summary>
    /// Plain property bag with no behaviour of its own.
    /// </summary>
    public class FormattingOptions
    {
        public string FileName { get; set; }
        public DBPPTLayouts Layout { get; set; }
        public DBPPTOrientation Orientation { get; set; }
        public bool PictureIsMultiple { get; set; }
        public DBPPTSavingOption SavingOption { get; set; }
        public float SlideHeight { get; set; }
        public float SlideWidth { get; set; }

    }

    public class Office365App
    {
        /// <summary>
        /// Delegated permission requested at sign-in; the endpoint is the signed-in user's Graph
        /// profile.
        /// </summary>
        public static string[] Scopes = { "user.read" };
        public static string GraphAPIEndpoint = "https://graph.microsoft.com/v1.0/me";


        private static IPublicClientApplication _clientApp;
        public static IPublicClientApplication PublicClientApp
        {
            get
            {
                if (_clientApp == null)
                {
                    // ServicePointManager settings are process-wide, so they also apply to every
                    // other HTTP connection the add-in opens afterwards.
                    ServicePointManager.Expect100Continue = true;
                    ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls13;
                    // Read from the application configuration's appSettings; "common" accepts both
                    // work/school and personal accounts.
                    var clientId = ConfigurationManager.AppSettings.Get("Office365AppClientID");
                    // Login through common endpoints for Azure (enterprise) & Live accounts
                    string authority = "common";
                    _clientApp = PublicClientApplicationBuilder.Create(clientId)
                                            .WithAuthority(AzureCloudInstance.AzurePublic, authority)
                                            .Build();
                }
                return _clientApp;
            }
        }
        /// <summary>
        /// The body is returned for any status code, so a Graph error response comes back as
        /// ordinary text. An exception is also returned as its text rather than thrown, so callers
        /// must inspect the string itself.
        /// </summary>
        public static async Task<string> GetHttpContentWithToken(string url, string token)
        {
            var httpClient = new HttpClient();
            try
            {
                var webRequest = new HttpRequestMessage(HttpMethod.Get, url);
                webRequest.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                var response = await httpClient.SendAsync(webRequest);
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                return ex.ToString();
            }
        }
    }
    class PublishUtility
    {
        const int THUMBNAIL_DATA = 0x501B;

        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);

        /// <summary>
        /// Defaults to width 200, and the next overload defaults height to 0.
        /// </summary>
        public static BitmapImage GetBitmapFileThumbnail(string filePath)
        {
            return GetBitmapFileThumbnail(filePath, 200);
        }
        public static BitmapImage GetBitmapFileThumbnail(string filePath, double width)
        {
            return GetBitmapFileThumbnail(filePath, width, 0);
        }
        /// <summary>
        /// An embedded thumbnail wins and width and height are then ignored. Otherwise, with height
        /// 0, the decode height is aspect ratio times width: an image 800 wide by 400 high with
        /// width 200 gives 2 × 200 = 400. A file GDI+ cannot read makes GetThumbnail rethrow, which
        /// lands in the catch and yields null.
        /// </summary>
        public static BitmapImage GetBitmapFileThumbnail(string filePath, double width, double height)
        {
            try
            {
                // Width and Height here are WPF device-independent sizes, so they depend on the
                // file's DPI, not just its pixel counts.
                BitmapImage img = GetThumbnail(filePath);
                if (img != null)
                    return img;

                MemoryStream st = new MemoryStream(File.ReadAllBytes(filePath));
                img = new BitmapImage();
                img.BeginInit();
                img.StreamSource = st;
                img.EndInit();
                double pixelHeight;
                if (height == 0)
                {
                    pixelHeight = (img.Width / img.Height) * width;
                }
                else
                {
                    pixelHeight = height;
                }
                img.DecodePixelHeight = (int)pixelHeight;
                return img;
            }
            catch (Exception) { }
            return null;
        }
        /// <summary>
        /// Returns null when no THUMBNAIL_DATA property exists, which sends the caller to a full
        /// decode. Validation is turned off so opening the image does not decode all pixels just to
        /// read metadata.
        /// </summary>
        static BitmapImage GetThumbnail(string path)
        {
            FileStream imageFileStream = File.OpenRead(path);

            System.Drawing.Image img;
            try
            {
                img = System.Drawing.Image.FromStream(imageFileStream, false, false);
            }
            catch
            {
                imageFileStream.Close();
                throw;
            }

            bool thumbnailExists = false;
            for (int i = 0; !thumbnailExists && i < img.PropertyIdList.Length; i++)
                if (img.PropertyIdList[i] == THUMBNAIL_DATA)
                    thumbnailExists = true;
            if (!thumbnailExists)
            {
                imageFileStream.Close();
                img.Dispose();
                return null;
            }
            // Get the embedded thumbnail.
            System.Drawing.Imaging.PropertyItem item = img.GetPropertyItem(THUMBNAIL_DATA);

            imageFileStream.Close();
            img.Dispose();

            // Create an Image object from it.
            byte[] bytes = item.Value;
            // Rewinding is needed because BitmapImage reads from the current position, and after
            // Write that is the end of the stream.
            var st = new MemoryStream(bytes.Length);
            st.Write(bytes, 0, bytes.Length);
            st.Position = 0;

            BitmapImage img2 = new BitmapImage();
            img2.BeginInit();
            img2.StreamSource = st;
            img2.EndInit();

            return img2;
        }
        /// <summary>
        /// GetHbitmap creates a GDI handle that the Bitmap does not own, and the caller must free
        /// it. Deleting it after CreateBitmapSourceFromHBitmap keeps one GDI object from leaking
        /// per call. A null bitmap returns null.
        /// </summary>
        public static BitmapSource ConvertGDI_To_WPF(Bitmap bm)
        {
            System.Windows.Media.ImageSource ims = null;
            if (bm != null)
            {
                IntPtr hBitmap;
                hBitmap = bm.GetHbitmap();
                ims = System.Windows.Interop.Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap, IntPtr.Zero, System.Windows.Int32Rect.Empty,
                    System.Windows.Media.Imaging.BitmapSizeOptions.FromEmptyOptions());

                if (hBitmap != IntPtr.Zero)
                {
                    try
                    {
                        DeleteObject(hBitmap);
                        hBitmap = IntPtr.Zero;
                    }
                    catch (Exception)
                    { }
                }
            }
            return (BitmapSource)ims;
        }

        static char[] hexDigits = {
     '0', '1', '2', '3', '4', '5', '6', '7',
     '8', '9', 'A', 'B', 'C', 'D', 'E', 'F'};

        /// <summary>
        /// Produces eight uppercase hex digits in A, R, G, B order with no '#': opaque red (255,
        /// 255, 0, 0) gives "FFFF0000".
        /// </summary>
        public static string ColorToHexString(Color color)
        {
            byte[] bytes = new byte[4];
            bytes[0] = color.A;
            bytes[1] = color.R;
            bytes[2] = color.G;
            bytes[3] = color.B;
            char[] chars = new char[bytes.Length * 2];
            for (int i = 0; i < bytes.Length; i++)
            {
                int b = bytes[i];
                chars[i * 2] = hexDigits[b >> 4];
                chars[i * 2 + 1] = hexDigits[b & 0xF];
            }
            return new string(chars);
        }
    }
    /// <summary>
    /// Every persisted property is an XmlAttribute, so the file is a single element whose
    /// attributes are these values. [Serializable] has no effect on XmlSerializer.
    /// </summary>
    [Serializable]
    public class DPPConfig
    {
        private bool _rememberMe;
        private double _authToken;
        private string _username;
        private string _password;
        private int _lastSelectedCustomerId;
        private int _lastSelectedChannelId;
        private int _lastSelectedPlayblockId;
        private bool _saveToCloud;

        [XmlAttribute]
        public bool RememberMe
        {
            get { return _rememberMe; }
            set { _rememberMe = value; }
        }

        [XmlAttribute]
        public double AuthToken
        {
            get { return _authToken; }
            set { _authToken = value; }
        }

        [XmlAttribute]
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        [XmlAttribute]
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }

        [XmlAttribute]
        public int LastSelectedCustomerId
        {
            get { return _lastSelectedCustomerId; }
            set { _lastSelectedCustomerId = value; }
        }

        [XmlAttribute]
        public int LastSelectedChannelId
        {
            get { return _lastSelectedChannelId; }
            set { _lastSelectedChannelId = value; }
        }

        [XmlAttribute]
        public int LastSelectedPlayblockId
        {
            get { return _lastSelectedPlayblockId; }
            set { _lastSelectedPlayblockId = value; }
        }

        [XmlAttribute]
        public bool SaveToCloud
        {
            get { return _saveToCloud; }
            set { _saveToCloud = value; }
        }

        /// <summary>
        /// Not written by SerializeObject, so after DeserializeObject it is always null.
        /// </summary>
        [XmlIgnore]
        public dynamic SelectedCustomer { get; set; }


    }
    public class WcfClientHelper
    {
        /// <summary>
        /// DataContractJsonSerializer writes a TimeSpan as a quoted ISO 8601 duration; removing the
        /// quotes turns 1 h 30 min into PT1H30M.
        /// </summary>
        public static string WcfFromTimeSpan(TimeSpan ts)
        {
            var serializer = new DataContractJsonSerializer(typeof(TimeSpan));
            MemoryStream ms = new MemoryStream();
            serializer.WriteObject(ms, ts);
            string serializedTimeSpan = System.Text.Encoding.UTF8.GetString(ms.ToArray());
            ms.Close();
            return serializedTimeSpan.Replace("\"", "");
        }
        /// <summary>
        /// A value that is already a DateTime is cast directly. Otherwise the runtime binder throws
        /// and the value is parsed as a duration added to 1970-01-01. For example, "PT90M" gives
        /// 1970-01-01 01:30 with unspecified Kind. Text that is not a valid duration throws out of
        /// this method.
        /// </summary>
        public static DateTime WcfToDateTime(dynamic str)
        {
            try
            {
                return (DateTime)str;
            }
            catch (Exception)
            {
                var serializer = new DataContractJsonSerializer(typeof(TimeSpan));
                MemoryStream ms = new MemoryStream(ASCIIEncoding.UTF8.GetBytes(string.Format("\"{0}\"", str)));

                var ts = (TimeSpan)serializer.ReadObject(ms);
                return new DateTime(1970, 1, 1).AddMinutes(ts.TotalMinutes);
            }
        }
    }
}
