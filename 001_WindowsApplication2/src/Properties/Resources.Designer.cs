// Strongly typed access to Properties/Resources.resx (the images the screens' designers assign).
namespace WindowsApplication2.Properties {
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("WindowsApplication2.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap folder_invisible {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_invisible"))); }
        }

        internal static System.Drawing.Bitmap folder_added {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folder_added"))); }
        }

        internal static System.Drawing.Bitmap folderopen_invisible1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folderopen_invisible1"))); }
        }

        internal static System.Drawing.Bitmap folderopen_changed2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("folderopen_changed2"))); }
        }

        internal static System.Drawing.Bitmap printer2 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("printer2"))); }
        }

        internal static System.Drawing.Bitmap form_blue1 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("form_blue1"))); }
        }

        internal static System.Drawing.Bitmap form_green {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("form_green"))); }
        }

        internal static System.Drawing.Bitmap arrowBlue {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("arrowBlue"))); }
        }
    }
}
