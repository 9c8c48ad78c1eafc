/*
 * Represents one row of the AgendaList entity set as an Entity Framework EntityObject, tying an
 * agenda's Guid to a Name and a database Path. MainDataContext reads these rows through
 * AgendaListSet: AgendaExists counts rows by AgendaID, and GetAgendaFileName returns the Path of
 * the first match. Every setter runs the same sequence of partial hook, change report,
 * SetValidValue, change report and partial hook, so the owning context's change tracking sees each
 * assignment.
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
	[EdmEntityTypeAttribute(NamespaceName="mainModel", Name="AgendaList")]
	public partial class AgendaList : global::System.Data.Objects.DataClasses.EntityObject
	{
        #region Factory Method

        /// <summary>
        /// Create a new AgendaList object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="agendaID">Initial value of the AgendaID property.</param>
        public static AgendaList CreateAgendaList(long id, bool mark, bool @lock, global::System.Guid agendaID)
        {
            // Only the four non-nullable columns are set here; Name and Path stay null until
            // assigned, which the model allows.
            AgendaList agendaList = new AgendaList();
            agendaList.ID = id;
            agendaList.Mark = mark;
            agendaList.Lock = @lock;
            agendaList.AgendaID = agendaID;
            return agendaList;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty marks ID as the key the context uses to tell tracked AgendaList
        /// objects apart.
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
				// The Changing hook and ReportPropertyChanging run before the field is written and
				// the Changed pair after, so listeners see the old value first and the new one
				// second; reordering them would report a change that has not happened yet.
				OnIDChanging(value);
				ReportPropertyChanging("ID");
				_ID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("ID");
				OnIDChanged();
			}
		}
		private long _ID;
		/// <summary>
		/// These are hooks for other parts of this partial class; if none implements them, the
		/// calls do nothing.
		/// </summary>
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
        /// AgendaID, not ID, is what AgendaExists and GetAgendaFileName compare with the caller's
        /// Guid.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Guid AgendaID
		{
			get
			{
				return _AgendaID;
			}
			set
			{
				OnAgendaIDChanging(value);
				ReportPropertyChanging("AgendaID");
				_AgendaID = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("AgendaID");
				OnAgendaIDChanged();
			}
		}
		private global::System.Guid _AgendaID;
		partial void OnAgendaIDChanging(global::System.Guid value);
		partial void OnAgendaIDChanged();
    
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string Name
		{
			get
			{
				return _Name;
			}
			set
			{
				OnNameChanging(value);
				ReportPropertyChanging("Name");
				// Passing true lets Name be set to null; with false, as Generator.TableName uses,
				// SetValidValue throws on null.
				_Name = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Name");
				OnNameChanged();
			}
		}
		private string _Name;
		partial void OnNameChanging(string value);
		partial void OnNameChanged();
    
        [EdmScalarPropertyAttribute()]
		[DataMemberAttribute()]
        public string Path
		{
			get
			{
				return _Path;
			}
			set
			{
				OnPathChanging(value);
				ReportPropertyChanging("Path");
				// GetAgendaFileName returns this value as is, so a null Path looks the same to its
				// caller as a missing agenda.
				_Path = StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("Path");
				OnPathChanged();
			}
		}
		private string _Path;
		partial void OnPathChanging(string value);
		partial void OnPathChanged();

        #endregion
    }

    #endregion
}
