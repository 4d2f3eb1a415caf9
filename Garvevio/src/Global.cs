using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Windows.Forms;

namespace Garvevio {
    /// <summary>
    /// Global Configuration
    /// </summary>
    public class Global {
        /// <summary>
        /// Holds the summed pixel size of all screens, not a bounding rectangle.
        /// </summary>
        public class ScreenWorkingArea {
            public double TotalScreenWorkingAreaWidth { get; set; }
            public double TotalScreenWorkingAreaHeight { get; set; }
        }

        /// <summary>
        /// Used in generating views/tables with joins.
        /// </summary>
        public const string TABLEKEYSEPARATOR = "_@@_";

        /// <summary>
        /// Gets the entry assembly path on disk
        /// </summary>
        public static string ApplicationPath { get { return Path.GetDirectoryName(Assembly.GetEntryAssembly().Location); } }

        /// <summary>
        /// Gets or sets a bool indicating whether current instance of player application is running 
        /// in Window mode (windows 10 conditional shutdown functionalities involved) 
        /// or fullscreen mode (windows 10 conditional shutdown functionalities do not needed)
        /// </summary>
        private static bool _isPlayerRunningInWindowMode;
        public static bool IsPlayerRunningInWindowMode { get { return _isPlayerRunningInWindowMode; } set { _isPlayerRunningInWindowMode = value; } }

        private static bool _isPlayerRunningInfullScreen;
        public static bool IsPlayerRunningInfullScreen { get { return _isPlayerRunningInfullScreen; } set { _isPlayerRunningInfullScreen = value; } }

        public static ScreenWorkingArea TotalScreenWorkingArea {
            get {
                ScreenWorkingArea screenWorkingArea = new ScreenWorkingArea();
                // Width and height are both summed, so two 1920x1080 screens side by side give
                // 3840x2160, not 3840x1080.
                for(int i = 0; i < Screen.AllScreens.Length; i++) {
                    if(Screen.AllScreens[i] != null) {
                        screenWorkingArea.TotalScreenWorkingAreaWidth += Screen.AllScreens[i].Bounds.Width;
                        screenWorkingArea.TotalScreenWorkingAreaHeight += Screen.AllScreens[i].Bounds.Height;
                    }
                }

                return screenWorkingArea;
            }
        }

        /// <summary>
        /// Gets a bool indicating whether player will be in Topmost active window mode.
        /// </summary>
        public static bool IsWindowPositionInTopMost {
            get {
                // Only a ClickOnce network-deployed install gets the topmost window; a local or
                // debug run always returns false.
                if(System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed) { // live environment setup Topost = true -- kiosk mode check
                    Trace.WriteLine("IsWindowPositionInTopMost in network deployed mode: true");
                    return true;
                }
                return false;
            }
        }
        
        /// <summary>
        /// Gets the product name of OMNIplay
        /// </summary>
        public static string OMNIPlayProductName { get { return "Garvevio OMNIplay"; } }

        /// <summary>
        /// Gets the entry application name
        /// </summary>
        public static string ApplicationName {
            get {
                if(Assembly.GetEntryAssembly() != null) {
                    // The entry assembly is null when called from unmanaged hosts, so the fallback
                    // uses AssemblyName, which must be set beforehand or null is returned.
                    return Assembly.GetEntryAssembly().ManifestModule.Name.Replace(".exe", "");
                } else {
                    return AssemblyName;
                }
            }
        }

        /// <summary>
        /// Gets the entry assembly name
        /// </summary>
        public static string ApplicationFullName { get { return Assembly.GetEntryAssembly().ManifestModule.Name; } }

        /// <summary>
        /// Assembly Full name
        /// </summary>
        public static string AssemblyName { get; set; }

        /// <summary>
        /// Initialized once from the OS; the registry is read only if this is null or empty.
        /// </summary>
        private static string _machineName = Environment.MachineName;
        /// <summary>
        /// Gets or sets the machine friendly name.
        /// The getter returns the OS environment provided value; if that is empty, the value is read from the registry.
        /// The setter also writes the value to the registry.
        /// </summary>
        public static string MachineName {
            get {
                if(string.IsNullOrEmpty(_machineName) == true) {
                    // The registry value is cached, so later registry changes are not picked up by
                    // the getter.
                    _machineName = PlayStatusManager.Instance.ReadFromRegistry("MachineName");
                }
                return _machineName;
            }

            set {
                _machineName = value;
                // The setter persists the new name so it is still available when the environment
                // value is empty.
                PlayStatusManager.Instance.WriteToRegistry("MachineName", value, Microsoft.Win32.RegistryValueKind.String);
            }
        }

        private static string _ipAddress;
        /// <summary>
        /// Gets the IPv4 address of the machine in the system/network.
        /// </summary>
        public static string IPAddress {
            get {
                // Resolved once and cached; if the host has no IPv4 address, this stays null and
                // the lookup is repeated on each call.
                if(string.IsNullOrEmpty(_ipAddress) == true) {
                    // Uses the cached _machineName field, not the MachineName property, so the
                    // registry fallback is not applied here.
                    IPAddress[] addresses = Dns.GetHostAddresses(_machineName);
                    foreach(IPAddress address in addresses) {
                        if(address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) {
                            _ipAddress = address.ToString();
                            break;
                        }
                    }
                }
                return _ipAddress;
            }
        }

        private static string _outBoundIPAddress;
        /// <summary>
        /// Gets the OutBound IP address by connecting with an API on internet
        /// </summary>
        public static string OutBoundIPAddress {
            get {
                // Any failure caches "Error", which is not empty, so the request is never retried
                // for the rest of the process.
                if(string.IsNullOrEmpty(_outBoundIPAddress) == true) {
                    try {
                        WebClient client = new WebClient();
                        _outBoundIPAddress = client.DownloadString("https://api.ipify.org/");
                    } catch(Exception) {
                        _outBoundIPAddress = "Error";
                    }
                }
                return _outBoundIPAddress;
            }
        }

        /// <summary>
        /// Gets the machine deployment version string in the current context. 
        /// </summary>
        public static string DeploymentVersion {
            get {
                if(System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed) {
                    // Prefixed with "v." to distinguish a deployed build from the "debug version"
                    // label.
                    return "v." + System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion.ToString();
                } else {
                    return "debug version";
                }
            }
        }

        /// <summary>
        /// The local app directory
        /// </summary>
        public static string ApplicationDataDirectory {
            get {
                // Created on every access; CreateDirectory does nothing if the folder already
                // exists.
                string folder = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Garvevio.Net"), ApplicationName);
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        private static System.Random _rnd = new System.Random();

        /// <summary>
        /// This will be stored in database and sent to all clients via AppSettings
        /// </summary>
        public static string RandomUpdateTime { get { return System.TimeSpan.FromMinutes(_rnd.Next(120, 420)).ToString(); } }

        public static string ServerIP = "203.0.113.10";
        public static string DatabaseServerIP = "203.0.113.10";
        public static string PingServer = "203.0.113.10";

        /// <summary>
        /// Get unique random string
        /// </summary>
        /// <param name="length">Length gets string.</param>
        /// <returns>Get unique random string</returns>
        public static string GetRandomString(int length = 16) {
            // Zero or negative lengths fall back to the default of 16.
            if(length <= 0) {
                length = 16;
            }

            // Each byte gives two hex characters, so an odd length is rounded up; for length 5, 3
            // bytes give 6 characters and the last is cut off.
            byte[] buffer = new byte[(int)System.Math.Ceiling((length / 2.0))];
            using(System.Security.Cryptography.RandomNumberGenerator rng = System.Security.Cryptography.RandomNumberGenerator.Create()) {
                rng.GetBytes(buffer);
            }
            // BitConverter yields "AB-CD-EF"; the dashes are removed before trimming to length.
            return System.BitConverter.ToString(buffer).Replace("-", "").Substring(0, length);
        }

        /// <summary>
        /// Generically translate properties from one object to another object in run time.
        /// No null checks. Exceptions raised while setting a matching property are ignored.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        public static void GenericTranslate(object source, object target) {
            PropertyInfo[] sourceProps = source.GetType().GetProperties();
            PropertyInfo[] targetProps = target.GetType().GetProperties();

            // Properties are matched by name only; the inner loop stops at the first name match.
            foreach(PropertyInfo sProp in sourceProps) {
                foreach(PropertyInfo tProp in targetProps) {
                    if(sProp.Name == tProp.Name) {
                        try {
                            // Only properties of the same type are copied.
                            if(tProp.PropertyType == sProp.PropertyType) {
                                tProp.SetValue(target, sProp.GetValue(source, null), null);
                            }

                        } catch {
                        }
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns false on the first matching-name property whose values differ by object.Equals;
        /// properties present on only one side are ignored, so two objects with no shared names
        /// compare equal.
        /// </summary>
        public static bool GenericComparision(object source, object target) {
            PropertyInfo[] sourceProps = source.GetType().GetProperties();
            PropertyInfo[] targetProps = target.GetType().GetProperties();

            foreach(PropertyInfo sProp in sourceProps) {
                foreach(PropertyInfo tProp in targetProps) {
                    if(sProp.Name == tProp.Name) {
                        object src = sProp.GetValue(source, null);
                        object tgt = tProp.GetValue(target, null);

                        if(!object.Equals(src, tgt)) {
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Signals a mismatch by throwing internally and returns false from the catch; any other
        /// exception, such as a null reference, also yields false.
        /// </summary>
        public static bool CompareObjects<T>(T expected, T actual) {
            try {
                System.Type type = typeof(T);

                // A generic T is assumed to be an IList; a generic type that is not one fails the
                // cast and returns false.
                if(type.IsGenericType == true) {
                    System.Collections.IList expectedCollection = (System.Collections.IList)expected;
                    System.Collections.IList actualCollection = (System.Collections.IList)actual;

                    if(expectedCollection == null && actualCollection == null) {
                        return true;
                    } else if(expectedCollection == null || actualCollection == null) {
                        throw new System.Exception("Objects do not match");
                    } else if(expectedCollection.Count != actualCollection.Count) {
                        throw new System.Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}",
                                                                    expectedCollection.Count, actualCollection.Count));
                    } else {
                        for(int i = 0; i < expectedCollection.Count; i++) {
                            if(CompareObjects<object>(expectedCollection[i], actualCollection[i]) == false) {
                                throw new System.Exception("Objects do not match");
                            }
                        }
                        return true;
                    }
                } else {
                    // When called recursively with T as object, the runtime type of expected is
                    // used to find properties.
                    if(type.Name.ToString() == "Object") {
                        type = expected.GetType();
                    }

                    foreach(PropertyInfo pi in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty)) {
                        if(typeof(System.Collections.IList).IsAssignableFrom(pi.PropertyType)) {
                            if(expected == null && actual == null) {
                                continue;
                            } else if(System.Convert.ToString(expected) != System.Convert.ToString(actual)) {
                                throw new System.Exception("Objects do not match");
                            }

                            System.Collections.IList expectedCollection = (System.Collections.IList)pi.GetValue(expected, null);
                            System.Collections.IList actualCollection = (System.Collections.IList)pi.GetValue(actual, null);

                            if(expectedCollection == null && actualCollection == null) {
                                continue;
                            } else if(expectedCollection.Count != actualCollection.Count) {
                                throw new System.Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}",
                                                                            expectedCollection.Count, actualCollection.Count));
                            } else {
                                for(int i = 0; i < expectedCollection.Count; i++) {
                                    if(CompareObjects<object>(expectedCollection[i], actualCollection[i]) == false) {
                                        throw new System.Exception("Objects do not match");
                                    }
                                }
                            }
                        } else if(pi.PropertyType.IsClass && pi.PropertyType != typeof(string)) {
                            if(pi.PropertyType.ToString() != "System.Runtime.Serialization.ExtensionDataObject") {
                                if(expected == null && actual == null) {
                                    continue;
                                } else if(System.Convert.ToString(expected) != System.Convert.ToString(actual)) {
                                    throw new System.Exception("Objects do not match");
                                }

                                // Indexed properties are read at index 0 only.
                                object expectedPropertyValue = pi.GetIndexParameters().Count() != 0 ? pi.GetValue(expected, new object[] { 0 }) : pi.GetValue(expected, null);
                                object actualPropertyValue = pi.GetIndexParameters().Count() != 0 ? pi.GetValue(actual, new object[] { 0 }) : pi.GetValue(actual, null);

                                if(expectedPropertyValue == null && actualPropertyValue == null) {
                                    continue;
                                } else if(System.Convert.ToString(expectedPropertyValue) != System.Convert.ToString(actualPropertyValue)) {
                                    throw new System.Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}",
                                                                                expectedPropertyValue, actualPropertyValue));
                                }

                                bool status = pi.GetIndexParameters().Count() != 0 ?
                                              CompareObjects<object>(pi.GetValue(expected, new object[] { 0 }), pi.GetValue(actual, new object[] { 0 })) :
                                              CompareObjects<object>(pi.GetValue(expected, null), pi.GetValue(actual, null));

                                if(status == false) {
                                    throw new System.Exception("Objects do not match");
                                }
                            }
                        }

                        // Indexed properties are compared element by element over the enumerable
                        // objects themselves. Every other property, including those already checked
                        // above, is finally compared by its string form, so values whose ToString
                        // matches are treated as equal.
                        if(pi.GetIndexParameters().Count() != 0) {
                            if(expected is System.Collections.IEnumerable && actual is System.Collections.IEnumerable) {
                                List<object> e1 = ((System.Collections.IEnumerable)expected).Cast<object>().ToList();
                                List<object> e2 = ((System.Collections.IEnumerable)actual).Cast<object>().ToList();
                                if(e1.Count != e2.Count || !e1.Zip(e2, (a, b) => (a == null && b == null) || (System.Convert.ToString(a) == System.Convert.ToString(b) && CompareObjects<object>(a, b))).All(r => r)) {
                                    throw new System.Exception("Objects do not match");
                                }
                            }
                            continue;
                        }
                        object x = pi.GetIndexParameters().Count() != 0 ? pi.GetValue(expected, new object[] { 0 }) : pi.GetValue(expected, null);
                        object y = pi.GetIndexParameters().Count() != 0 ? pi.GetValue(actual, new object[] { 0 }) : pi.GetValue(actual, null);

                        if(System.Convert.ToString(x) != System.Convert.ToString(y)) {
                            throw new System.Exception(string.Format("Objects do not match Expected Value {0} Actual Value {1}", x, y));
                        }
                    }
                }
            } catch(System.Exception) {
                return false;
            }

            return true;
        }

        //Machine ID is only used once during registration.
        public static int MachineId { get; set; }

        /// <summary>
        /// Rows are converted in order; each row yields a new instance, and the helper argument is
        /// not used.
        /// </summary>
        public static List<T> TranslateArray<T>(DataRowCollection rows) {
            List<T> collection = new List<T>();
            foreach(DataRow row in rows) {
                collection.Add(TranslateObject<T>(default(T), row));
            }
            return collection;
        }

        /// <summary>
        /// Note that the table objects for the most part will have encapsulation containers as private members within objects.
        /// This was done for type of access control. Namely to only allow expose specified access to consuming code. Hence when the private containers
        /// will be sought for data binding then there will be binding issues due to their respectively clear lack of accessibility.
        /// Their public facing setters and getters (that operate on their respective encapsulation containers) are the most appropriate
        /// for data binding.
        /// </summary>
        public static T TranslateObject<T>(T helper, DataRow row) {
            System.Type type = typeof(T);
            // T must have a public parameterless constructor, or CreateInstance throws.
            T newinstance = (T)System.Activator.CreateInstance(type);

            PropertyInfo[] props = type.GetProperties();
            foreach(PropertyInfo propInfo in props) {
                try {
                    string propname = propInfo.Name;
                    // Only properties with a column of the same name are set; a failed conversion
                    // is swallowed and leaves that property at its default.
                    if(row.Table.Columns.Contains(propname)) {
                        // DBNull becomes null, which fails for non-nullable value types and leaves
                        // them at default.
                        propInfo.SetValue(newinstance, AvoidNull(row[propname]), null);
                    }
                } catch(System.Exception) {

                }
            }

            return newinstance;
        }

        public static object AvoidNull(object Value) {
            if(Value == null || Value == System.DBNull.Value) {
                return null;
            }
            return Value;
        }

        #region Serialization
        //json - serialization
        // http://stackoverflow.com/questions/1109182/does-datacontractjsonserializer-preserve-ienumerable/3545343#3545343
        public static string JsonSerialize<T>(T t) {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, t);
            // The serializer writes UTF-8, so the bytes are decoded with the same encoding.
            string jsonString = Encoding.UTF8.GetString(stream.ToArray());
            stream.Close();
            return jsonString;
        }

        public static T JsonDeserialize<T>(string jsonString) {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            // Encoded as UTF-8 to match JsonSerialize.
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            return (T)serializer.ReadObject(stream);
        }
        #endregion
    }
}
