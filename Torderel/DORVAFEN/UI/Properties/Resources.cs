/*
 * The images of the planning UI's own resources (Properties/Resources.resx): the icons of the link
 * labels in the securities valuation and the Beg13ab evaluation view. The .resx holds blank
 * placeholder images of the right size.
 */
namespace Torderel.DORVAFEN.UI.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torderel.DORVAFEN.UI.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Link_LL_16x12 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FI_Link_LL_16x12", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Loeschen_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FI_Loeschen_16x16", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap FI_Ok_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("FI_Ok_16x16", resourceCulture)));
            }
        }
        
        internal static global::System.Drawing.Bitmap SI_Weitergeben_16x16 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("SI_Weitergeben_16x16", resourceCulture)));
            }
        }
    }
}
