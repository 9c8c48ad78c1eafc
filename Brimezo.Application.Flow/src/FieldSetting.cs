using System.Windows.Forms;

#region ****************** DevExpress *****************

using DevExpress.Data;

#endregion ***** DevExpress ******

namespace Brimezo.Application.Flow
{
    /// <summary> 
    /// Definition of column settings
    /// </summary>
    public class FieldSetting
    {
        #region ************* PROPERTIES **************

        /// <summary> 
        /// Name of the field linked to database entity
        /// </summary>        
        /// 
        public string FieldName { get; set; }

        /// <summary> 
        /// Position of the field in a grid
        /// </summary>        
        public int Position { get; set; }

        /// <summary> 
        /// Gets or sets a value indicating whether this <see cref="FieldSetting"/> is visible.
        /// </summary>
        /// <value><c>true</c> if visible; otherwise, <c>false</c>.</value>        
        public bool Visible { get; set; }
        /// <summary> 
        /// Gets or sets the format.
        /// </summary>
        /// <value>The format.</value>
        public FormatCType Format { get; set; }

        /// <summary> 
        /// Gets or sets the caption.
        /// </summary>
        /// <value>The caption.</value>
        public string Caption { get; set; }

        /// <summary> 
        /// Gets or sets the CTRL.
        /// </summary>
        /// <value>The ctrl.</value>
        public Control Ctrl { get; set; }

        /// <summary> 
        /// Gets or sets the sort.
        /// </summary>
        /// <value>The sort.</value>
        public DevExpress.Data.ColumnSortOrder Sort;

        /// <summary> 
        /// Gets or sets the currency bind.
        /// </summary>
        /// <value>The currency bind.</value>
        public eCurrencyBinder CurrencyBind { get; set; }

        /// <summary> 
        /// Gets or sets the min width.
        /// </summary>
        /// <value>The min width.</value>
        public int MinWidth { get; set; }

        /// <summary>
        /// Says which value a lookup combo supplies to the bound field.
        /// </summary>
        public LookUpComboValueFrom LookUpValueFrom { get; set; }

        /// <summary>
        /// Marks the column as a grid grouping column; both constructors start it as false.
        /// </summary>
        public bool IsGroup { get; set; }

        private AccountFieldTarget account;

        /// <summary>
        /// Names which part of an account control this column reads or writes, as AddressField does
        /// for addresses.
        /// </summary>
        public AccountFieldTarget AccountField
        {
            get { return account; }
            set { account = value; }
        }

        /// <summary>
        /// Gets or sets the address field.
        /// </summary>
        /// <value>The address field.</value>
        private AddressFieldTarget address;

        /// <summary>
        /// Gets or sets the address field.
        /// </summary>
        /// <value>The address field.</value>
        public AddressFieldTarget AddressField
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary> 
        /// Gets or sets a value indicating whether [visible in customization].
        /// </summary>
        /// <value><c>true</c> if [visible in customization]; otherwise, <c>false</c>.</value>
        public bool VisibleInCustomization { get; set; }

        /// <summary> 
        /// Gets or sets a value indicating whether [disconnected mode].
        /// </summary>
        /// <value><c>true</c> if [disconnected mode]; otherwise, <c>false</c>.</value>
        /// 
        public bool DisconnectedMode { get; set; }

        #endregion ************ PROPERTIES **************

        #region ************* CONSTRUCTORS ************

        /// <summary> 
        /// Default constructor.
        /// </summary>
        public FieldSetting()
        {
            // Sort is not set here, so a setting made by this constructor keeps the enum default
            // for Sort.
            MinWidth = 0;
            CurrencyBind = eCurrencyBinder.ecbNone;
            IsGroup = false;
            VisibleInCustomization = false;
            DisconnectedMode = false;
        }

        /// <summary> 
        /// Constructor.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="position">The position.</param>
        /// <param name="visible">if set to <c>true</c> [visible].</param>
        /// <param name="format">The format.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="ctrl">The CTRL.</param>
        /// <param name="sortOrder">The sort order.</param>
        /// <param name="currencyBinder">The currency binder.</param>
        /// <param name="minWidth">Width of the min.</param>

        public FieldSetting(string fieldName, int position, bool visible, FormatCType format, string caption, Control ctrl, ColumnSortOrder sortOrder, eCurrencyBinder currencyBinder, int minWidth)
        {
            FieldName = fieldName;
            Position = position;
            Visible = visible;
            Format = format;
            Caption = caption;
            Ctrl = ctrl;
            Sort = sortOrder;
            CurrencyBind = currencyBinder;
            MinWidth = minWidth;
            IsGroup = false;
            VisibleInCustomization = false;
            DisconnectedMode = false;
        }

        /// <summary>
        /// The caption is returned so lists and combos that show a FieldSetting display its
        /// caption.
        /// </summary>
        public override string ToString()
        {
            return Caption;
        }

        #endregion ************ CONSTRUCTORS ************

    }
}
