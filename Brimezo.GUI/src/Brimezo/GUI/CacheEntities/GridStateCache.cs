namespace Brimezo.GUI.CacheEntities {
    #region Using Directives
    using System.Collections.Generic;
    #endregion

    /// <summary>
    /// Remembered grid layouts, one entry per window ID. The agenda fills it from its settings table
    /// when opened and saves it back when closed.
    /// </summary>
    public class GridStateCache : List<GridStateCacheItem> {
        /// <summary>
        /// Restores the cached layout and focused row of the grid. A grid with no entry gets its
        /// default layout.
        /// </summary>
        public void Read(IGridStateCacheable grid) {
            string windowID = grid.GetWindowID();
            GridStateCacheItem item = this.Find(n => n.WindowID == windowID);
            if (item == null) {
                grid.SetGridState(null);
                return;
            }
            grid.SetGridState(item.State);
            grid.SetLastRowID(item.LastRowID);
        }

        /// <summary>
        /// Stores the grid's current layout and focused row, replacing its earlier entry.
        /// </summary>
        public void Write(IGridStateCacheable grid) {
            string windowID = grid.GetWindowID();
            this.RemoveAll(n => n.WindowID == windowID);
            this.Add(new GridStateCacheItem(grid) { LastRowID = grid.GetLastRowID() });
        }
    }
}
