// Stand-in for the DevExpress grid columns (DevExpress.XtraGrid.Columns): one column per field of
// the bound rows, with caption, width, visibility, order, format, sorting and grouping.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
	/// <summary>
	/// Side a column is pinned to while the others scroll.
	/// </summary>
	public enum FixedStyle
	{
		None,
		Left
	}

	/// <summary>
	/// What the user may do with a column.
	/// </summary>
	public class OptionsColumn
	{
		private readonly GridColumn column;
		private DefaultBoolean allowSort = DefaultBoolean.Default;
		private bool fixedWidth;

		internal OptionsColumn(GridColumn column)
		{
			this.column = column;
			ShowInCustomizationForm = true;
		}

		public DefaultBoolean AllowSort
		{
			get { return allowSort; }
			set { allowSort = value; column.Changed(false); }
		}

		/// <summary>The width stays as set: neither the user nor a best fit changes it.</summary>
		public bool FixedWidth
		{
			get { return fixedWidth; }
			set { fixedWidth = value; column.Changed(false); }
		}

		public bool ShowInCustomizationForm { get; set; }
	}

	/// <summary>
	/// One column of a <see cref="GridView"/>, showing the field <see cref="FieldName"/> of each row.
	/// </summary>
	public class GridColumn
	{
		#region Fields

		private string caption;
		private int width = 75;
		private int minWidth = 20;
		private ColumnSortOrder sortOrder = ColumnSortOrder.None;
		private FixedStyle fixedStyle;
		private RepositoryItem columnEdit;
		private readonly OptionsColumn optionsColumn;
		private readonly AppearanceObject appearanceCell = new AppearanceObject();
		private readonly FormatInfo displayFormat = new FormatInfo();

		#endregion

		internal GridColumn(GridView view, PropertyDescriptor property)
		{
			View = view;
			Property = property;
			FieldName = property.Name;
			caption = property.Name;
			optionsColumn = new OptionsColumn(this);
		}

		#region Properties

		public GridView View { get; private set; }

		internal PropertyDescriptor Property { get; private set; }

		public string FieldName { get; private set; }

		public string Caption
		{
			get { return caption; }
			set { caption = value; Changed(false); }
		}

		public int Width
		{
			get { return width; }
			set { width = Math.Max(value, minWidth); Changed(false); }
		}

		public int MinWidth
		{
			get { return minWidth; }
			set
			{
				minWidth = Math.Max(0, value);
				if (width < minWidth) width = minWidth;
				Changed(false);
			}
		}

		/// <summary>Shown in the view; a grouped column is not shown while grouped.</summary>
		public bool Visible
		{
			get { return View.VisibleColumnsList.Contains(this); }
			set { View.SetColumnVisible(this, value); }
		}

		/// <summary>Position among the shown columns, -1 when hidden; setting moves the column there.</summary>
		public int VisibleIndex
		{
			get { return View.VisibleColumnsList.IndexOf(this); }
			set { View.SetColumnVisibleIndex(this, value); }
		}

		public ColumnSortOrder SortOrder
		{
			get { return sortOrder; }
			set { View.SetColumnSortOrder(this, value); }
		}

		/// <summary>Position among the sorted columns, -1 when not sorted.</summary>
		public int SortIndex
		{
			get { return View.SortedColumnsList.IndexOf(this); }
		}

		/// <summary>Grouping level, -1 when not grouped.</summary>
		public int GroupIndex
		{
			get { return View.GroupedColumnsList.IndexOf(this); }
		}

		public FixedStyle Fixed
		{
			get { return fixedStyle; }
			set { fixedStyle = value; Changed(false); }
		}

		/// <summary>Editor settings that decide how the cells are drawn (check boxes, memo texts).</summary>
		public RepositoryItem ColumnEdit
		{
			get { return columnEdit; }
			set { columnEdit = value; Changed(false); }
		}

		public OptionsColumn OptionsColumn
		{
			get { return optionsColumn; }
		}

		public AppearanceObject AppearanceCell
		{
			get { return appearanceCell; }
		}

		public FormatInfo DisplayFormat
		{
			get { return displayFormat; }
		}

		internal bool AllowSort
		{
			get { return optionsColumn.AllowSort != DefaultBoolean.False; }
		}

		internal bool IsCheck
		{
			get
			{
				Type type = Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
				return ColumnEdit is RepositoryItemCheckEdit || type == typeof(bool);
			}
		}

		#endregion

		/// <summary>Groups the rows by this column, after the columns already grouped.</summary>
		public void Group()
		{
			View.SetColumnGroupIndex(this, View.GroupedColumnsList.Count);
		}

		public void UnGroup()
		{
			View.SetColumnGroupIndex(this, -1);
		}

		internal void SetSortOrder(ColumnSortOrder value)
		{
			sortOrder = value;
		}

		internal void SetWidthFromUser(int value)
		{
			width = Math.Max(value, minWidth);
		}

		internal void Changed(bool rowsChanged)
		{
			View.OnLayoutChanged(rowsChanged);
		}

		public override string ToString()
		{
			return Caption;
		}
	}

	/// <summary>
	/// The columns of a view, by position or by field name.
	/// </summary>
	public class GridColumnCollection : Collection<GridColumn>
	{
		/// <summary>The column of a field, or null.</summary>
		public GridColumn this[string fieldName]
		{
			get
			{
				foreach (GridColumn column in this)
				{
					if (column.FieldName == fieldName) return column;
				}
				return null;
			}
		}
	}
}
