namespace Brimezo.GUI.Properties {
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
                    resourceManager = new ResourceManager("Brimezo.GUI.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceManager;
            }
        }

        /// <summary>
        /// Background of the wizard's finish page.
        /// </summary>
        internal static Bitmap back {
            get { return (Bitmap)ResourceManager.GetObject("back"); }
        }
    }
}
