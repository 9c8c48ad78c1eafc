// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Repository): the settings objects behind the
// editors (an editor's Properties), also used standalone by bar items and grid columns.
using System;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>Settings of an editor; tells the editor when they change.</summary>
	public class RepositoryItem : Component, ISupportInitialize
	{
		int initCount;
		bool readOnly;
		bool allowFocused = true;
		string nullText = "";
		AppearanceObject appearance = new AppearanceObject();
		FormatInfo displayFormat = new FormatInfo();
		FormatInfo editFormat = new FormatInfo();

		/// <summary>Raised when a setting changes, outside BeginInit/EndInit.</summary>
		internal event EventHandler PropertiesChanged;

		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public BorderStyles BorderStyle { get; set; }
		public AccessibleRole AccessibleRole { get; set; }
		public AppearanceObject Appearance { get { return appearance; } }
		public FormatInfo DisplayFormat { get { return displayFormat; } }
		public FormatInfo EditFormat { get { return editFormat; } }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
		public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; OnPropertiesChanged(); } }
		public string NullText { get { return nullText; } set { nullText = value ?? ""; OnPropertiesChanged(); } }

		public void BeginInit() { initCount++; }

		public void EndInit()
		{
			if (initCount > 0) initCount--;
			OnPropertiesChanged();
		}

		protected void OnPropertiesChanged()
		{
			if (initCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
		}
	}

	/// <summary>Input mask: a .NET format string the edited value is shown in.</summary>
	public class MaskProperties
	{
		public string EditMask { get; set; } = "";
		public bool UseMaskAsDisplayFormat { get; set; }
	}

	public class RepositoryItemTextEdit : RepositoryItem
	{
		int maxLength;
		CharacterCasing characterCasing;
		char passwordChar;
		MaskProperties mask = new MaskProperties();

		public int MaxLength { get { return maxLength; } set { maxLength = value; OnPropertiesChanged(); } }
		public CharacterCasing CharacterCasing { get { return characterCasing; } set { characterCasing = value; OnPropertiesChanged(); } }
		public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
		public MaskProperties Mask { get { return mask; } }
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		EditorButtonCollection buttons = new EditorButtonCollection();
		TextEditStyles textEditStyle;

		public RepositoryItemButtonEdit()
		{
			buttons.Changed += delegate { OnPropertiesChanged(); };
		}

		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;

		public EditorButtonCollection Buttons { get { return buttons; } }
		public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }

		/// <summary>Raises ButtonPressed and ButtonClick for a button the user pressed.</summary>
		internal void RaiseButtonClick(object sender, EditorButton button)
		{
			ButtonPressedEventArgs e = new ButtonPressedEventArgs(button);
			// Here both events fire back to back with one shared args object. In the library,
			// ButtonPressed comes when the button is pushed down, and ButtonClick comes after it
			// is released.
			if (ButtonPressed != null) ButtonPressed(sender, e);
			if (ButtonClick != null) ButtonClick(sender, e);
		}
	}

	public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
	{
		bool isFloatValue = true;
		decimal minValue;
		decimal maxValue;

		public bool IsFloatValue { get { return isFloatValue; } set { isFloatValue = value; OnPropertiesChanged(); } }
		public decimal MinValue { get { return minValue; } set { minValue = value; OnPropertiesChanged(); } }
		public decimal MaxValue { get { return maxValue; } set { maxValue = value; OnPropertiesChanged(); } }
	}

	/// <summary>Settings of the time part of a date editor's drop-down.</summary>
	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		DateTime nullDate = DateTime.MinValue;
		/// <summary>
		/// In this stub VistaTimeProperties is an empty settings object. The library's
		/// RepositoryItemTimeEdit carries the time editor's own settings.
		/// </summary>
		RepositoryItemTimeEdit vistaTimeProperties = new RepositoryItemTimeEdit();

		public DateTime NullDate { get { return nullDate; } set { nullDate = value; OnPropertiesChanged(); } }
		public string EditMask { get { return Mask.EditMask; } set { Mask.EditMask = value; OnPropertiesChanged(); } }
		public RepositoryItemTimeEdit VistaTimeProperties { get { return vistaTimeProperties; } }
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public bool AcceptsReturn { get; set; } = true;
	}

	public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemImageEdit : RepositoryItemButtonEdit
	{
	}

	public class RepositoryItemComboBox : RepositoryItemButtonEdit
	{
		ComboBoxItemCollection items = new ComboBoxItemCollection();
		AppearanceObject appearanceDropDown = new AppearanceObject();

		public RepositoryItemComboBox()
		{
			items.Changed += delegate { OnPropertiesChanged(); };
		}

		/// <summary>Raised for each item drawn in the drop-down list.</summary>
		public event ListBoxDrawItemEventHandler DrawItem;

		public ComboBoxItemCollection Items { get { return items; } }
		public AppearanceObject AppearanceDropDown { get { return appearanceDropDown; } }

		/// <summary>Lets the handlers of DrawItem set the item's appearance; returns it.</summary>
		internal AppearanceObject RaiseDrawItem(object sender, int index)
		{
			ListBoxDrawItemEventArgs e = new ListBoxDrawItemEventArgs(index, index >= 0 && index < items.Count ? items[index] : null);
			if (DrawItem != null) DrawItem(sender, e);
			return e.Appearance;
		}
	}

	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
	{
		object dataSource;
		string displayMember = "";
		string valueMember = "";
		LookUpColumnInfoCollection columns = new LookUpColumnInfoCollection();
		IList rows = new ArrayList();

		public object DataSource { get { return dataSource; } set { dataSource = value; rows = null; OnPropertiesChanged(); } }
		public string DisplayMember { get { return displayMember; } set { displayMember = value ?? ""; OnPropertiesChanged(); } }
		public string ValueMember { get { return valueMember; } set { valueMember = value ?? ""; OnPropertiesChanged(); } }
		public LookUpColumnInfoCollection Columns { get { return columns; } }
		public ShowDropDown ShowDropDown { get; set; } = ShowDropDown.SingleClick;
		public BestFitMode BestFitMode { get; set; }

		/// <summary>The data source's rows, read once (a query runs here).</summary>
		internal IList Rows
		{
			get
			{
				if (rows == null)
				{
					rows = new ArrayList();
					IListSource ls = dataSource as IListSource;
					IEnumerable en = ls != null ? ls.GetList() : dataSource as IEnumerable;
					if (en != null && !(en is string))
						foreach (object o in en) rows.Add(o);
				}
				return rows;
			}
		}

		/// <summary>Reads the data source now.</summary>
		public void ForceInitialize()
		{
			rows = null;
			object r = Rows;
			OnPropertiesChanged();
		}

		/// <summary>Binds the list to a data source and reads it now.</summary>
		public void Connect(object dataSource)
		{
			this.dataSource = dataSource;
			ForceInitialize();
		}

		/// <summary>A field of a row, read by name (property or data row column).</summary>
		internal static object GetFieldValue(object row, string field)
		{
			if (row == null || string.IsNullOrEmpty(field)) return row;
			DataRowView drv = row as DataRowView;
			if (drv != null) return drv[field];
			PropertyDescriptor pd = TypeDescriptor.GetProperties(row).Find(field, true);
			return pd == null ? null : pd.GetValue(row);
		}

		/// <summary>The row whose ValueMember equals the key, or null.</summary>
		public object GetDataSourceRowByKeyValue(object keyValue)
		{
			int i = GetDataSourceRowIndex(valueMember, keyValue);
			return i < 0 ? null : Rows[i];
		}

		/// <summary>Index of the first row whose field equals the value, -1 if none.</summary>
		public int GetDataSourceRowIndex(string fieldName, object value)
		{
			if (value == null) return -1;
			for (int i = 0; i < Rows.Count; i++)
			{
				object v = GetFieldValue(Rows[i], fieldName);
				if (Equals(v, value) || (v != null && Convert.ToString(v) == Convert.ToString(value) && v.GetType() != value.GetType() && IsNumber(v) && IsNumber(value))) return i;
			}
			return -1;
		}

		static bool IsNumber(object o)
		{
			return o is int || o is long || o is short || o is decimal || o is byte;
		}

		/// <summary>The text shown for a row.</summary>
		internal string GetDisplayText(object row)
		{
			// A null row shows NullText, which starts empty here for every editor. The library's
			// lookup editor starts its NullText at "[EditValue is null]".
			if (row == null) return NullText;
			string field = displayMember;
			if (string.IsNullOrEmpty(field) && columns.Count > 0) field = columns[0].FieldName;
			return Convert.ToString(GetFieldValue(row, field));
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "";

		public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
		public CheckStyles CheckStyle { get; set; }
		public StyleIndeterminate NullStyle { get; set; }
		public HorzAlignment GlyphAlignment { get; set; }
		public Image PictureChecked { get; set; }
	}

	public class RepositoryItemRadioGroup : RepositoryItem
	{
		RadioGroupItemCollection items = new RadioGroupItemCollection();
		int columns;

		public RepositoryItemRadioGroup()
		{
			items.Changed += delegate { OnPropertiesChanged(); };
		}

		public RadioGroupItemCollection Items { get { return items; } }
		public int Columns { get { return columns; } set { columns = value; OnPropertiesChanged(); } }
	}

	public class RepositoryItemPictureEdit : RepositoryItem
	{
		PictureSizeMode sizeMode;
		ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;

		public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
		public ContentAlignment PictureAlignment { get { return pictureAlignment; } set { pictureAlignment = value; OnPropertiesChanged(); } }
	}

	/// <summary>Repository items held by a ribbon or grid for its columns and bar items.</summary>
	public class RepositoryItemCollection : System.Collections.ObjectModel.Collection<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items)
		{
			foreach (RepositoryItem i in items) Add(i);
		}
	}

	/// <summary>
	/// This stub declares no settings. The library's progress-bar settings, such as Minimum,
	/// Maximum and Step, have no counterpart here.
	/// </summary>
	public class RepositoryItemProgressBar : RepositoryItem
	{
	}
}
