namespace Brimezo.Resources
{
    /// <summary>
    /// Objects which have property which depends on language translation can use this interface.
    /// </summary>
    public interface ILang
    {
        /// <summary>
        /// translate all content resource proberties.
        /// </summary>
        void Translate();
    }
}
