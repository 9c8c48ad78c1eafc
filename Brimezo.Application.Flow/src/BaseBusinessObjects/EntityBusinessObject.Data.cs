namespace Brimezo.Application.Flow.BaseBusinessObjects
{
    public abstract partial class EntityBusinessObject
    {
        /// <summary>
        /// Binds the list grid to the object's records; a sub object gets the ID of its master
        /// record, a list of its own gets null.
        /// </summary>
        /// <param name="parentID">The master record ID, or null.</param>
        public abstract void LoadData(long? parentID);

        /// <summary>
        /// Copies the records of master SourceID to master TargetID. Only objects used as sub
        /// objects have records to copy; the base has none.
        /// </summary>
        /// <param name="SourceID">The source master ID.</param>
        /// <param name="TargetID">The target master ID.</param>
        public virtual void CloneData(long SourceID, long TargetID)
        {
        }

        /// <summary>
        /// Deletes the records of the given master. Only objects used as sub objects have records
        /// to delete; the base has none.
        /// </summary>
        /// <param name="parentID">The master ID.</param>
        public virtual void DeleteData(long parentID)
        {
        }
    }
}
