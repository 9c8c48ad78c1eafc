namespace Brimezo.GUI.CacheEntities {
    #region Using Directives
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Remembered position, size and state of the windows, one entry per window ID. The agenda fills
    /// it from its settings table when opened and saves it back when closed.
    /// </summary>
    public class WindowSizeCache : List<WindowSizeCacheItem> {
        /// <summary>
        /// Moves, sizes and sets the state of the window as cached. A window with no entry keeps its own.
        /// </summary>
        public void Read(IWindowSizeCacheable window) {
            string windowID = window.GetWindowID();
            WindowSizeCacheItem item = this.Find(n => n.WindowID == windowID);
            if (item == null) {
                return;
            }
            window.Top = item.Top;
            window.Left = item.Left;
            window.Width = item.Width;
            window.Height = item.Height;
            window.WindowState = item.State;
        }

        /// <summary>
        /// Stores the window's current position, size and state, replacing its earlier entry.
        /// </summary>
        public void Write(IWindowSizeCacheable window) {
            string windowID = window.GetWindowID();
            this.RemoveAll(n => n.WindowID == windowID);
            this.Add(new WindowSizeCacheItem(window));
        }
    }
}
