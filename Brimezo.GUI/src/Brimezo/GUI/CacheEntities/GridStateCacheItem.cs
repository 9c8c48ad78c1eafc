/*
 * Holds one window's saved grid layout as raw bytes, keyed by window ID; the grid-based
 * constructor reads both from the grid and passes them to the explicit one.
 */
namespace Brimezo.GUI.CacheEntities {
    #region Using Directives
    #endregion
    public class GridStateCacheItem {
        /// <param name="grid">Az állapot meghatározására szolgáló grid</param>
        public GridStateCacheItem(IGridStateCacheable grid) : this(grid.GetWindowID(), grid.GetGridState()) {
        }


        public GridStateCacheItem(string windowID, byte[] state) {
            this.WindowID = windowID;
            this.State = state;
        }

        public string WindowID { get; private set; }
        public byte[] State { get; set; }
        /// <summary>
        /// Neither constructor sets LastRowID, so it stays zero until assigned.
        /// </summary>
        public long LastRowID { get; set; }
    }
}
