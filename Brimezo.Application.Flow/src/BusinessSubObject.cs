using Brimezo.Application.Flow.BaseBusinessObjects;
using System.Linq.Expressions;
using System.Windows.Forms;
using Brimezo.Application.Flow.Cards;
using DevExpress.XtraGrid.Views.Base;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Represents business sub object for various GUI architecture where exists master detail form.
    /// </summary>
	public class BusinessSubObject
	{
        /// <summary>
        /// Set once in the constructor and read-only afterwards.
        /// </summary>
        private string foreignKey;
        /// <summary>
        /// Foreign key to set binding name for EdmsWhereXtra.SetNavigatorEditMode
        /// </summary>
		public string ForeignKey
		{
			get { return foreignKey; }
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="BusinessSubObject"/> class.
        /// </summary>
        /// <param name="BizObject">The native business object.</param>
        /// <param name="ForeignKey">The foreign key.</param>
        public BusinessSubObject(EntityBusinessObject BizObject, string ForeignKey)
		{
			// The wrapped object gets the foreign key field before it is stored, so its records
			// link to the master by that field.
			BizObject.ParentEntityKeyField = ForeignKey;
			businessObject = BizObject;
			foreignKey = ForeignKey;
		}

        /// <summary>
        /// Load the sub business object.
        /// </summary>
        /// <param name="ID">The master ID.</param>
		public void LoadData(long ID)
		{
			// Refreshes the buttons after loading, because the button state depends on the newly
			// loaded detail rows.
			businessObject.LoadData(ID);
			businessObject.FRM.RefreshFormButtons();
		}

        /// <summary>
        /// Clone data items of the sub business object.
        /// </summary>
        /// <param name="SourceID">The source id.</param>
        /// <param name="TargetID">The target id.</param>
		public void CloneData(long SourceID, long TargetID)
		{
			// Passes the call on as is. What is copied and saved depends on the wrapped object.
			businessObject.CloneData(SourceID, TargetID);
		}

        /// <summary>
        /// Deletes the data of sub business object.
        /// </summary>
        /// <param name="ParentID">The parent id.</param>
		public void DeleteData(long ParentID)
		{
			// Removes the detail rows of the given master through the wrapped object.
			businessObject.DeleteData(ParentID);
		}

        private EntityBusinessObject businessObject;

    }
}
