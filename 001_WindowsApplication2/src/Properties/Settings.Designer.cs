// Application settings the screens read (no Settings.settings file; the value is here).
namespace WindowsApplication2.Properties {
    internal sealed class Settings {
        private static Settings defaultInstance = new Settings();

        public static Settings Default {
            get { return defaultInstance; }
        }

        // The grid print document's name.
        public string HouseKeeper {
            get { return "HouseKeeper"; }
        }
    }
}
