/*
 * Defines the WindowsSettings entity: saved placement of a window, tied to a UserID and a
 * WindowCode, with position, size and a state number. CreateWindowsSettings fills the four
 * non-nullable properties, including UserID, and leaves WindowCode, State and the four geometry
 * values null. Each setter calls a partial Changing hook, ReportPropertyChanging, the field write,
 * ReportPropertyChanged and a partial Changed hook, in that order, so an attached ObjectContext
 * can track the change. Unlike the Agenda entities, the EdmEntityType attribute names the
 * infoModel namespace, so this type binds to that conceptual model.
 */
namespace Brimezo.DataAccess.EntityModels.Info
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    [DataContract(IsReference=true)]
    [Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="infoModel", Name="WindowsSettings")]
    public partial class WindowsSettings : EntityObject
    {
        #region Factory Method

        /// <summary>
        /// Create a new WindowsSettings object.
        /// </summary>
        /// <param name="id">Initial value of the ID property.</param>
        /// <param name="mark">Initial value of the Mark property.</param>
        /// <param name="lock">Initial value of the Lock property.</param>
        /// <param name="userID">Initial value of the UserID property.</param>
        public static WindowsSettings CreateWindowsSettings(global::System.Int64 id, global::System.Boolean mark, global::System.Boolean @lock, global::System.Int64 userID)
        {
            // Every assignment goes through a setter, so the new object raises a notification for
            // each of the four properties.
            WindowsSettings windowsSettings = new WindowsSettings();
            windowsSettings.ID = id;
            windowsSettings.Mark = mark;
            windowsSettings.Lock = @lock;
            windowsSettings.UserID = userID;
            return windowsSettings;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// The entity key. A tracked entity cannot take a new ID, and two instances with the same
        /// ID cannot be attached to one context.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 ID
        {
            get
            {
                return _ID;
            }
            set
            {
                OnIDChanging(value);
                ReportPropertyChanging("ID");
                _ID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ID");
                OnIDChanged();
            }
        }
        private global::System.Int64 _ID;
        partial void OnIDChanging(global::System.Int64 value);
        partial void OnIDChanged();


        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Mark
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
        private global::System.Boolean _Mark;
        partial void OnMarkChanging(global::System.Boolean value);
        partial void OnMarkChanged();


        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Lock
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
        private global::System.Boolean _Lock;
        partial void OnLockChanging(global::System.Boolean value);
        partial void OnLockChanged();


        /// <summary>
        /// A required Int64, so unlike the nullable IDs of other entities it cannot be cleared. A
        /// row created with new rather than the factory has UserID 0 until it is set.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                OnUserIDChanging(value);
                ReportPropertyChanging("UserID");
                // The value is stored unchanged; the setter does not check that a user with this
                // ID exists.
                _UserID = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("UserID");
                OnUserIDChanged();
            }
        }
        private global::System.Int64 _UserID;
        partial void OnUserIDChanging(global::System.Int64 value);
        partial void OnUserIDChanged();

        #endregion

        #region Primitive Properties


        /// <summary>
        /// The only text column. It is nullable, and nothing here enforces one row per UserID and
        /// WindowCode, so a lookup by both may return several rows.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String WindowCode
        {
            get
            {
                return _WindowCode;
            }
            set
            {
                OnWindowCodeChanging(value);
                ReportPropertyChanging("WindowCode");
                _WindowCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("WindowCode");
                OnWindowCodeChanged();
            }
        }
        private global::System.String _WindowCode;
        partial void OnWindowCodeChanging(global::System.String value);
        partial void OnWindowCodeChanged();


        /// <summary>
        /// A nullable int with no enum in this class; the meaning of each number is set by whatever
        /// code writes it.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> State
        {
            get
            {
                return _State;
            }
            set
            {
                OnStateChanging(value);
                ReportPropertyChanging("State");
                _State = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("State");
                OnStateChanged();
            }
        }
        private Nullable<global::System.Int32> _State;
        partial void OnStateChanging(Nullable<global::System.Int32> value);
        partial void OnStateChanged();


        /// <summary>
        /// Wtop, Wleft, Wheight and Wwidth are independent nullable ints. Some can be null while
        /// others are set, and negative values are accepted, so code restoring a window must handle
        /// a partial or off-screen placement.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wtop
        {
            get
            {
                return _Wtop;
            }
            set
            {
                OnWtopChanging(value);
                ReportPropertyChanging("Wtop");
                _Wtop = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wtop");
                OnWtopChanged();
            }
        }
        private Nullable<global::System.Int32> _Wtop;
        partial void OnWtopChanging(Nullable<global::System.Int32> value);
        partial void OnWtopChanged();


        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wleft
        {
            get
            {
                return _Wleft;
            }
            set
            {
                OnWleftChanging(value);
                ReportPropertyChanging("Wleft");
                // The value passes through SetValidValue unchanged, so no clamping to screen
                // bounds happens here.
                _Wleft = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wleft");
                OnWleftChanged();
            }
        }
        private Nullable<global::System.Int32> _Wleft;
        partial void OnWleftChanging(Nullable<global::System.Int32> value);
        partial void OnWleftChanged();


        /// <summary>
        /// Zero and negative sizes are stored as given; a reader that applies them directly could
        /// end up with a window of no size.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wheight
        {
            get
            {
                return _Wheight;
            }
            set
            {
                OnWheightChanging(value);
                ReportPropertyChanging("Wheight");
                _Wheight = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wheight");
                OnWheightChanged();
            }
        }
        private Nullable<global::System.Int32> _Wheight;
        partial void OnWheightChanging(Nullable<global::System.Int32> value);
        partial void OnWheightChanged();


        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Wwidth
        {
            get
            {
                return _Wwidth;
            }
            set
            {
                OnWwidthChanging(value);
                ReportPropertyChanging("Wwidth");
                // Null is kept as null rather than turned into 0, so "no saved width" stays
                // distinguishable from a width of zero.
                _Wwidth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Wwidth");
                OnWwidthChanged();
            }
        }
        private Nullable<global::System.Int32> _Wwidth;
        partial void OnWwidthChanging(Nullable<global::System.Int32> value);
        partial void OnWwidthChanged();

        #endregion
    }
}
