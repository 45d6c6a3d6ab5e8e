// Analiz.Properties.Resources: Resources.resx'in kesin türlü erişimi (Visual Studio'nun ürettiği biçimde, elle tutulur).
// Resources.resx'e eklenen ve kodda özellik olarak kullanılan her ad buraya da eklenir.

namespace Analiz.Properties {
    using System;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Analiz.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static byte[] Thp {
            get {
                object obj = ResourceManager.GetObject("Thp", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Analiz_64 {
            get {
                object obj = ResourceManager.GetObject("Analiz_64", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static global::System.Drawing.Bitmap Analiz_128 {
            get {
                object obj = ResourceManager.GetObject("Analiz_128", resourceCulture);
                return ((global::System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static byte[] Bl_Cari {
            get {
                object obj = ResourceManager.GetObject("Bl_Cari", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bl_Dikey {
            get {
                object obj = ResourceManager.GetObject("Bl_Dikey", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bl_Yatay {
            get {
                object obj = ResourceManager.GetObject("Bl_Yatay", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Bl_Onceki {
            get {
                object obj = ResourceManager.GetObject("Bl_Onceki", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Gt_Cari {
            get {
                object obj = ResourceManager.GetObject("Gt_Cari", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Gt_Dikey {
            get {
                object obj = ResourceManager.GetObject("Gt_Dikey", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Gt_Yatay {
            get {
                object obj = ResourceManager.GetObject("Gt_Yatay", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Gt_Onceki {
            get {
                object obj = ResourceManager.GetObject("Gt_Onceki", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Tablo {
            get {
                object obj = ResourceManager.GetObject("Tablo", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] MB_Indeks {
            get {
                object obj = ResourceManager.GetObject("MB_Indeks", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Yatay_w {
            get {
                object obj = ResourceManager.GetObject("Yatay_w", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Dikey_w {
            get {
                object obj = ResourceManager.GetObject("Dikey_w", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static byte[] Rasyolar {
            get {
                object obj = ResourceManager.GetObject("Rasyolar", resourceCulture);
                return ((byte[])(obj));
            }
        }
        
        internal static string Yatay {
            get {
                return ResourceManager.GetString("Yatay", resourceCulture);
            }
        }
        
        internal static string Dikey {
            get {
                return ResourceManager.GetString("Dikey", resourceCulture);
            }
        }
        
        internal static global::System.Drawing.Icon analiz_2_64x64 {
            get {
                object obj = ResourceManager.GetObject("analiz_2_64x64", resourceCulture);
                return ((global::System.Drawing.Icon)(obj));
            }
        }
    }
}
