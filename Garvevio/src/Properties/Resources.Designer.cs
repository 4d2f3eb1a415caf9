namespace Garvevio.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("DMKSoftware.CodeGenerators.Tools.StronglyTypedResourceBuilderEx", "2.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Resources {
        private static global::System.Resources.ResourceManager _resourceManager;
        private static object _internalSyncObject;
        private static global::System.Globalization.CultureInfo _resourceCulture;

        internal Resources() {
        }

        public static object InternalSyncObject {
            get {
                if ((Garvevio.Properties.Resources._internalSyncObject == null)) {
                    object newObject = new object();
                    object objectToCompare = null;
                    objectToCompare = global::System.Threading.Interlocked.CompareExchange(ref Garvevio.Properties.Resources._internalSyncObject, newObject, objectToCompare);
                }
                return Garvevio.Properties.Resources._internalSyncObject;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((Garvevio.Properties.Resources._resourceManager == null)) {
                    object lockObject = Garvevio.Properties.Resources.InternalSyncObject;
                    global::System.Threading.Monitor.Enter(lockObject);
                    try {
                        if ((Garvevio.Properties.Resources._resourceManager == null)) {
                            global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("Garvevio.Properties.Resources", typeof(Garvevio.Properties.Resources).Assembly);
                            global::System.Resources.ResourceManager comparand = null;
                            comparand = global::System.Threading.Interlocked.CompareExchange<global::System.Resources.ResourceManager>(ref Garvevio.Properties.Resources._resourceManager, resourceManager, comparand);
                        }
                    }
                    finally {
                        global::System.Threading.Monitor.Exit(lockObject);
                    }
                }
                return Garvevio.Properties.Resources._resourceManager;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return Garvevio.Properties.Resources._resourceCulture;
            }
            set {
                Garvevio.Properties.Resources._resourceCulture = value;
            }
        }

        public static global::System.Drawing.Bitmap ButtonAdd {
            get {
                object obj = ResourceManager.GetObject("ButtonAdd", _resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }

        public static string ResourceSample {
            get {
                return ResourceManager.GetString("ResourceSample", _resourceCulture);
            }
        }

        public static string ResourceSampleFormat() {
            return ResourceSample;
        }
    }
}
