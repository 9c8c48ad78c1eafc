namespace Brimezo.GUI.CacheEntities {
    #region Using Directives
    using System.Windows.Forms;
    #endregion

    /// <summary>
    /// A window whose position, size and state WindowSizeCache reads and restores.
    /// </summary>
    public interface IWindowSizeCacheable : IWindowIdentity {
        int Top { get; set; }
        int Left { get; set; }
        int Width { get; set; }
        int Height { get; set; }
        FormWindowState WindowState { get; set; }
    }
}
