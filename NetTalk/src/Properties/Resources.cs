namespace NetTalk.Properties {
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    using System.Globalization;
    using System.Runtime.CompilerServices;


    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal class Resources {
        
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources() {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("NetTalk.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static Bitmap computers_error {
            get {
                object obj = ResourceManager.GetObject("computers_error", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap computers_off {
            get {
                object obj = ResourceManager.GetObject("computers_off", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap computers_rx {
            get {
                object obj = ResourceManager.GetObject("computers_rx", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap computers_tx {
            get {
                object obj = ResourceManager.GetObject("computers_tx", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap computers_txrx {
            get {
                object obj = ResourceManager.GetObject("computers_txrx", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap connector_error {
            get {
                object obj = ResourceManager.GetObject("connector_error", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap connector_off {
            get {
                object obj = ResourceManager.GetObject("connector_off", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap connector_on {
            get {
                object obj = ResourceManager.GetObject("connector_on", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap connector16x16 {
            get {
                object obj = ResourceManager.GetObject("connector16x16", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Icon HMITALK {
            get {
                object obj = ResourceManager.GetObject("HMITALK", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Bitmap HTALKCTL {
            get {
                object obj = ResourceManager.GetObject("HTALKCTL", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Icon NetTalk {
            get {
                object obj = ResourceManager.GetObject("NetTalk", resourceCulture);
                return ((Icon)(obj));
            }
        }

        internal static Bitmap NetTalk1 {
            get {
                object obj = ResourceManager.GetObject("NetTalk1", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap NetTalk2 {
            get {
                object obj = ResourceManager.GetObject("NetTalk2", resourceCulture);
                return ((Bitmap)(obj));
            }
        }

        internal static Bitmap NetTalk21 {
            get {
                object obj = ResourceManager.GetObject("NetTalk21", resourceCulture);
                return ((Bitmap)(obj));
            }
        }
    }
}
