namespace Brimezo.GUI.CacheEntities {
    /// <summary>
    /// A window with a grid whose layout GridStateCache reads and restores.
    /// </summary>
    public interface IGridStateCacheable : IWindowIdentity {
        /// <summary>
        /// The grid layout as saved by the grid.
        /// </summary>
        byte[] GetGridState();
        /// <summary>
        /// Restores a layout from GetGridState; null asks for the grid's default layout.
        /// </summary>
        void SetGridState(byte[] state);
        /// <summary>
        /// ID of the focused row, 0 when none.
        /// </summary>
        long GetLastRowID();
        /// <summary>
        /// Focuses the row with this ID, if the grid shows it.
        /// </summary>
        void SetLastRowID(long rowID);
        void OptimizeGridColumnsSize();
    }
}
