/*
 * Represents one row of the DbGridSetting entity set: a key ID, Mark and Lock flags, a required
 * UserID, an optional GridCode string and an optional State byte array. MainDataContext exposes
 * these rows as DbGridSettingSet and adds new ones through AddToDbGridSettingSet. Each setter
 * follows the same order of partial hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and partial hook, which keeps the context's change tracking in step with
 * the field.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace Brimezo.DataAccess.EntityModels.Main
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	[EdmEntityTypeAttribute(NamespaceName="mainModel", Name="DbGridSetting")]
	public partial class DbGridSetting : global::System.Data.Objects.DataClasses.EntityObject
	{
        #region Factory Method

        /// <summary>
        /// Create a new DbGridSetting object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static DbGridSetting CreateDbGridSetting(long id, bool mark, bool @lock, long userID)
        {
            // The factory fills only the non-nullable columns; GridCode and State begin as null.
            DbGridSetting dbGridSetting = new DbGridSetting();
            dbGridSetting.ID = id;
            dbGridSetting.Mark = mark;
            dbGridSetting.Lock = @lock;
            dbGridSetting.UserID = userID;
            return dbGridSetting;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// ID is the only key property, so tracked DbGridSetting objects are identified by it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[DataMemberAttribute()]
		public long ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// The hooks and reports bracket the write, so a listener sees the change announced
				// before the field moves and confirmed after.
				OnIDChanging(value);
				ReportPropertyChanging("ID");
				_ID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID");
				OnIDChanged();
			}
		}
		private long _ID;
		partial void OnIDChanging(long value);
		partial void OnIDChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
		public bool Mark
		{
			get
			{
				return _Mark;
			}
			set
			{
				OnMarkChanging(value);
				ReportPropertyChanging("Mark");
				_Mark = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Mark");
				OnMarkChanged();
			}
		}
		private bool _Mark;
		partial void OnMarkChanging(bool value);
		partial void OnMarkChanged();
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
		public bool Lock
		{
			get
			{
				return _Lock;
			}
			set
			{
				OnLockChanging(value);
				ReportPropertyChanging("Lock");
				_Lock = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Lock");
				OnLockChanged();
			}
		}
		private bool _Lock;
		partial void OnLockChanging(bool value);
		partial void OnLockChanged();
    
        /// <summary>
        /// UserID cannot be null, so each row carries a user number, unlike GridCode and State.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
		public long UserID
		{
			get
			{
				return _UserID;
			}
			set
			{
				OnUserIDChanging(value);
				ReportPropertyChanging("UserID");
				_UserID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("UserID");
				OnUserIDChanged();
			}
		}
		private long _UserID;
		partial void OnUserIDChanging(long value);
		partial void OnUserIDChanged();
    
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string GridCode
		{
			get
			{
				return _GridCode;
			}
			set
			{
				OnGridCodeChanging(value);
				ReportPropertyChanging("GridCode");
				// Passing true to SetValidValue lets GridCode hold null; with false, a null
				// assignment would throw.
				_GridCode = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("GridCode");
				OnGridCodeChanged();
			}
		}
		private string _GridCode;
		partial void OnGridCodeChanging(string value);
		partial void OnGridCodeChanged();
    
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
		public global::System.Byte[] State
		{
			get
			{
				return StructuralObject.GetValidValue(_State);
			}
			set
			{
				OnStateChanging(value);
				ReportPropertyChanging("State");
				// State accepts null, and only assigning an array goes through this setter;
				// changing bytes inside the array returned by the getter skips it and raises no
				// change report.
				_State = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("State");
				OnStateChanged();
			}
		}
		private byte[] _State;
		partial void OnStateChanging(global::System.Byte[] value);
		partial void OnStateChanged();

        #endregion
    }

    #endregion
}
