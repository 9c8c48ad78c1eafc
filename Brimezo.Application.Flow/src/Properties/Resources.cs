namespace Brimezo.Application.Flow.Properties {
    #region Using Directives
    using System.Drawing;
    using System.Resources;
    #endregion

    /// <summary>
    /// Strongly typed access to the images of Resources.resx.
    /// </summary>
    internal static class Resources {
        private static ResourceManager resourceManager;

        internal static ResourceManager ResourceManager {
            get {
                if (resourceManager == null) {
                    resourceManager = new ResourceManager("Brimezo.Application.Flow.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        /// <summary>
        /// Checked picture of the list's Mark column.
        /// </summary>
        internal static Bitmap marked {
            get { return (Bitmap)ResourceManager.GetObject("marked"); }
        }

        /// <summary>
        /// Checked picture of the list's Lock column.
        /// </summary>
        internal static Bitmap locked {
            get { return (Bitmap)ResourceManager.GetObject("locked"); }
        }

        /// <summary>
        /// Checked picture of the list's standard check columns.
        /// </summary>
        internal static Bitmap standard {
            get { return (Bitmap)ResourceManager.GetObject("standard"); }
        }
    }
}
