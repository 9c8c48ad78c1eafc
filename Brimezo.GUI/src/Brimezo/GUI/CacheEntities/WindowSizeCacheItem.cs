/*
 * Takes a snapshot of one window's position, size and window state under its window ID. The values
 * come either from explicit arguments or from an IWindowSizeCacheable window.
 */
namespace Brimezo.GUI.CacheEntities {
    #region Using Directives
    using System.Windows.Forms;
    #endregion

    public class WindowSizeCacheItem {
        public WindowSizeCacheItem(string windowID , int top , int left , int width , int height , FormWindowState state) {
            this.WindowID = windowID;
            this.Top = top;
            this.Left = left;
            this.Width = width;
            this.Height = height;
            this.State = state;
        }
        /// <summary>
        /// The values are copied once, so later moves or resizes of the window do not change this
        /// item.
        /// </summary>
        public WindowSizeCacheItem(IWindowSizeCacheable window) {
            this.WindowID = window.GetWindowID();
            this.Top = window.Top;
            this.Left = window.Left;
            this.Height = window.Height;
            this.Width = window.Width;
            this.State = window.WindowState;
        }

        public string WindowID { get; set; }
        public int Top { get; set; }
        public int Left { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        /// <summary>
        /// Records whether the window was normal, minimized or maximized, apart from the bounds
        /// above.
        /// </summary>
        public FormWindowState State { get; set; }
    }
}
