namespace Brimezo.GUI.CacheEntities {
    /// <summary>
    /// A window that names itself for the caches.
    /// </summary>
    public interface IWindowIdentity {
        /// <summary>
        /// Key under which the caches store this window's entries.
        /// </summary>
        string GetWindowID();
    }
}
