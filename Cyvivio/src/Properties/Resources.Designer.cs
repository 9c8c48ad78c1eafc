namespace Cyvivio.Properties {
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal static class Resources {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceManager == null) {
                    resourceManager = new ResourceManager("Cyvivio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        internal static Bitmap ikona {
            get { return (Bitmap)ResourceManager.GetObject("ikona"); }
        }

        internal static Bitmap download {
            get { return (Bitmap)ResourceManager.GetObject("download"); }
        }

        internal static Bitmap upload {
            get { return (Bitmap)ResourceManager.GetObject("upload"); }
        }

        internal static Bitmap Info {
            get { return (Bitmap)ResourceManager.GetObject("Info"); }
        }

        internal static Bitmap engrane {
            get { return (Bitmap)ResourceManager.GetObject("engrane"); }
        }

        internal static Bitmap Keys {
            get { return (Bitmap)ResourceManager.GetObject("Keys"); }
        }

        internal static Bitmap Vista_58 {
            get { return (Bitmap)ResourceManager.GetObject("Vista_58"); }
        }

        internal static Bitmap usb {
            get { return (Bitmap)ResourceManager.GetObject("usb"); }
        }
    }
}
