namespace Torderel.QPX.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class QPX_Common {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal QPX_Common() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Torderel.QPX.Resources.QPX.Common", typeof(QPX_Common).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string Help_ThematicPortal_Text {
            get {
                return ResourceManager.GetString("Help.ThematicPortal_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_BruderSchwester_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.BruderSchwester_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Cousin_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Cousin_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Elternteil_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Elternteil_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Enkel_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Enkel_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Gatte_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Gatte_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Grosselternteil_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Grosselternteil_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Kind_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Kind_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Mutter_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Mutter_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_NichteNeffe_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.NichteNeffe_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_OnkelTante_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.OnkelTante_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Urenkel_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Urenkel_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Anlegen_Vater_Text {
            get {
                return ResourceManager.GetString("QPX.File.Anlegen.Vater_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Bestand_Text {
            get {
                return ResourceManager.GetString("QPX.File.Bestand_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Copy_text {
            get {
                return ResourceManager.GetString("QPX.File.Copy_text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Delete_Text {
            get {
                return ResourceManager.GetString("QPX.File.Delete_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Edit_Text {
            get {
                return ResourceManager.GetString("QPX.File.Edit_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Group_Text {
            get {
                return ResourceManager.GetString("QPX.File.Group_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_HilfeArbeitsbereich_Text {
            get {
                return ResourceManager.GetString("QPX.File.HilfeArbeitsbereich_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Hochformat_Text {
            get {
                return ResourceManager.GetString("QPX.File.Hochformat_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_New_Text {
            get {
                return ResourceManager.GetString("QPX.File.New_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Print_Text {
            get {
                return ResourceManager.GetString("QPX.File.Print_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_PrintGroup_Text {
            get {
                return ResourceManager.GetString("QPX.File.PrintGroup_Text", resourceCulture);
            }
        }
        
        internal static string QPX_File_Querformat_Text {
            get {
                return ResourceManager.GetString("QPX.File.Querformat_Text", resourceCulture);
            }
        }
    }
}
