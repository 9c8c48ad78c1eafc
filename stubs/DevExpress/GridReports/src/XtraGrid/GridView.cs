// Stand-in for the DevExpress grid views (DevExpress.XtraGrid.Views.Base, .Views.Grid): the rows
// of the bound data with their columns, filtering, sorting, grouping, focus, layout and export.
// GridControl shows what the view computes.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>When the cell buttons of editors are shown.</summary>
	public enum ShowButtonModeEnum
	{
		Default,
		ShowAlways,
		ShowForFocusedCell,
		ShowForFocusedRow,
		ShowOnlyInEditor
	}

	/// <summary>When the panel with the active filter is shown under the rows.</summary>
	public enum ShowFilterPanelMode
	{
		Default,
		ShowAlways,
		Never
	}

	/// <summary>
	/// A way of showing a grid control's data.
	/// </summary>
	public class BaseView : Component, ISupportInitialize
	{
		private GridControl gridControl;

		public string Name { get; set; }

		/// <summary>The control the view shows its data in.</summary>
		public GridControl GridControl
		{
			get { return gridControl; }
			set
			{
				if (gridControl == value) return;
				gridControl = value;
				if (value != null && value.MainView != this) value.MainView = this;
			}
		}

		public virtual void BeginInit()
		{
		}

		public virtual void EndInit()
		{
		}

		/// <summary>Reads the rows of a new data source.</summary>
		internal virtual void SetDataSource(object dataSource)
		{
		}
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>Whether the rows follow the scroll bar while it is dragged.</summary>
	[Flags]
	public enum ScrollStyleFlags
	{
		None = 0,
		LiveVertScroll = 1,
		LiveHorzScroll = 2
	}

	/// <summary>Base of the option groups: a change redraws the view.</summary>
	public abstract class ViewOptions
	{
		private readonly GridView view;

		internal ViewOptions(GridView view)
		{
			this.view = view;
		}

		protected void Changed()
		{
			view.OnLayoutChanged(false);
		}
	}

	public class GridOptionsView : ViewOptions
	{
		private bool columnAutoWidth = true;
		private bool enableAppearanceEvenRow;
		private bool showAutoFilterRow;
		private ShowFilterPanelMode showFilterPanelMode;
		private bool showGroupPanel = true;

		internal GridOptionsView(GridView view) : base(view)
		{
		}

		/// <summary>Columns share the view's width instead of keeping theirs.</summary>
		public bool ColumnAutoWidth
		{
			get { return columnAutoWidth; }
			set { columnAutoWidth = value; Changed(); }
		}

		public bool EnableAppearanceEvenRow
		{
			get { return enableAppearanceEvenRow; }
			set { enableAppearanceEvenRow = value; Changed(); }
		}

		/// <summary>A row above the data where a text typed under a column filters the rows.</summary>
		public bool ShowAutoFilterRow
		{
			get { return showAutoFilterRow; }
			set { showAutoFilterRow = value; Changed(); }
		}

		public ShowFilterPanelMode ShowFilterPanelMode
		{
			get { return showFilterPanelMode; }
			set { showFilterPanelMode = value; Changed(); }
		}

		/// <summary>The panel above the columns that lists the grouping.</summary>
		public bool ShowGroupPanel
		{
			get { return showGroupPanel; }
			set { showGroupPanel = value; Changed(); }
		}
	}

	public class GridOptionsBehavior : ViewOptions
	{
		private bool editable = true;

		internal GridOptionsBehavior(GridView view) : base(view)
		{
		}

		public bool Editable
		{
			get { return editable; }
			set { editable = value; Changed(); }
		}

		/// <summary>Typing finds the first row whose focused cell starts with the typed text.</summary>
		public bool AllowIncrementalSearch { get; set; }
	}

	public class GridOptionsSelection : ViewOptions
	{
		private bool enableAppearanceFocusedCell = true;

		internal GridOptionsSelection(GridView view) : base(view)
		{
		}

		public bool EnableAppearanceFocusedCell
		{
			get { return enableAppearanceFocusedCell; }
			set { enableAppearanceFocusedCell = value; Changed(); }
		}
	}

	public class GridOptionsCustomization : ViewOptions
	{
		private bool allowGroup = true;

		internal GridOptionsCustomization(GridView view) : base(view)
		{
		}

		/// <summary>The user may group rows by a column.</summary>
		public bool AllowGroup
		{
			get { return allowGroup; }
			set { allowGroup = value; Changed(); }
		}
	}

	public class GridViewAppearances
	{
		private readonly AppearanceObject selectedRow = new AppearanceObject();

		public AppearanceObject SelectedRow
		{
			get { return selectedRow; }
		}
	}

	/// <summary>
	/// Rows and columns of the grid. Data rows have handles from 0 (their index in the data
	/// source); group rows have handles from -1 down.
	/// </summary>
	public class GridView : BaseView
	{
		#region Nested types

		private class GroupInfo
		{
			public GridColumn Column;
			public object Value;
			public string Key;
			public int Level;
			public int Count;
		}

		#endregion

		#region Fields

		internal const int InvalidRowHandle = int.MinValue;
		internal const int AutoFilterRowHandle = -999997;

		private readonly GridColumnCollection columns = new GridColumnCollection();
		private readonly List<GridColumn> visibleColumns = new List<GridColumn>();
		private readonly List<GridColumn> sortedColumns = new List<GridColumn>();
		private readonly List<GridColumn> groupedColumns = new List<GridColumn>();
		private readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
		private readonly HashSet<string> expandedGroups = new HashSet<string>();
		private readonly List<int> visibleRows = new List<int>();
		private readonly List<GroupInfo> groups = new List<GroupInfo>();
		private IList<object> dataRows = new List<object>();
		private bool rowsDirty;
		private int focusedRowHandle = InvalidRowHandle;
		private GridColumn focusedColumn;

		#endregion

		public GridView()
		{
			OptionsView = new GridOptionsView(this);
			OptionsBehavior = new GridOptionsBehavior(this);
			OptionsSelection = new GridOptionsSelection(this);
			OptionsCustomization = new GridOptionsCustomization(this);
			Appearance = new GridViewAppearances();
			ScrollStyle = ScrollStyleFlags.LiveVertScroll | ScrollStyleFlags.LiveHorzScroll;
		}

		public event EventHandler DoubleClick;
		public event KeyEventHandler KeyDown;

		#region Properties

		public GridColumnCollection Columns
		{
			get { return columns; }
		}

		public GridOptionsView OptionsView { get; private set; }
		public GridOptionsBehavior OptionsBehavior { get; private set; }
		public GridOptionsSelection OptionsSelection { get; private set; }
		public GridOptionsCustomization OptionsCustomization { get; private set; }
		public GridViewAppearances Appearance { get; private set; }
		public ScrollStyleFlags ScrollStyle { get; set; }
		public ShowButtonModeEnum ShowButtonMode { get; set; }

		/// <summary>Rows shown: group rows and the data rows of expanded groups.</summary>
		public int RowCount
		{
			get
			{
				EnsureRows();
				return visibleRows.Count;
			}
		}

		public int FocusedRowHandle
		{
			get
			{
				EnsureRows();
				return focusedRowHandle;
			}
			set
			{
				EnsureRows();
				focusedRowHandle = value;
				RequestSync();
			}
		}

		/// <summary>The column of the focused cell; the first shown column before any cell is focused.</summary>
		public GridColumn FocusedColumn
		{
			get
			{
				if (focusedColumn != null && visibleColumns.Contains(focusedColumn)) return focusedColumn;
				return visibleColumns.Count > 0 ? visibleColumns[0] : null;
			}
			internal set { focusedColumn = value; }
		}

		/// <summary>Focus moved by the user in the control; the control already shows it.</summary>
		internal void SetFocusFromControl(int rowHandle, GridColumn column)
		{
			focusedRowHandle = rowHandle;
			focusedColumn = column;
		}

		internal List<GridColumn> VisibleColumnsList
		{
			get { return visibleColumns; }
		}

		internal List<GridColumn> SortedColumnsList
		{
			get { return sortedColumns; }
		}

		internal List<GridColumn> GroupedColumnsList
		{
			get { return groupedColumns; }
		}

		internal Dictionary<GridColumn, string> Filters
		{
			get { return filters; }
		}

		#endregion

		#region Data

		internal override void SetDataSource(object dataSource)
		{
			PropertyDescriptorCollection properties;
			dataRows = ReadRows(dataSource, out properties);
			if (columns.Count == 0 && properties != null) PopulateColumns(properties);
			OnLayoutChanged(true);
		}

		/// <summary>Reads the grid control's data source again.</summary>
		public void RefreshData()
		{
			SetDataSource(GridControl != null ? GridControl.DataSource : null);
		}

		private static IList<object> ReadRows(object dataSource, out PropertyDescriptorCollection properties)
		{
			properties = null;
			List<object> rows = new List<object>();
			if (dataSource == null) return rows;

			object list = ListBindingHelper.GetList(dataSource);
			IEnumerable enumerable = list as IEnumerable;
			if (enumerable != null)
			{
				foreach (object row in enumerable) rows.Add(row);
			}

			if (list is ITypedList)
			{
				properties = ((ITypedList)list).GetItemProperties(null);
			}
			else
			{
				Type itemType = ItemType(dataSource.GetType()) ?? (list != null ? ItemType(list.GetType()) : null);
				if (itemType != null) properties = TypeDescriptor.GetProperties(itemType);
				else if (rows.Count > 0) properties = TypeDescriptor.GetProperties(rows[0]);
			}
			return rows;
		}

		private static Type ItemType(Type listType)
		{
			foreach (Type type in new[] { listType }.Concat(listType.GetInterfaces()))
			{
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(IEnumerable<>)) return type.GetGenericArguments()[0];
			}
			return null;
		}

		/// <summary>
		/// One column per browsable property of a simple type (numbers, texts, dates, flags), in
		/// declaration order.
		/// </summary>
		private void PopulateColumns(PropertyDescriptorCollection properties)
		{
			foreach (PropertyDescriptor property in properties)
			{
				if (!property.IsBrowsable || !IsSimple(property.PropertyType)) continue;
				GridColumn column = new GridColumn(this, property);
				columns.Add(column);
				visibleColumns.Add(column);
			}
		}

		private static bool IsSimple(Type type)
		{
			type = Nullable.GetUnderlyingType(type) ?? type;
			return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal)
				|| type == typeof(DateTime) || type == typeof(DateTimeOffset) || type == typeof(TimeSpan) || type == typeof(Guid);
		}

		public object GetRow(int rowHandle)
		{
			return rowHandle >= 0 && rowHandle < dataRows.Count ? dataRows[rowHandle] : null;
		}

		internal object GetRowCellValue(int rowHandle, GridColumn column)
		{
			object row = GetRow(rowHandle);
			return row == null ? null : column.Property.GetValue(row);
		}

		/// <summary>A cell's text: the value in the column's display format.</summary>
		internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
		{
			return DisplayText(column, GetRowCellValue(rowHandle, column));
		}

		internal static string DisplayText(GridColumn column, object value)
		{
			string text = column.DisplayFormat.GetDisplayText(value);
			if (column.ColumnEdit is RepositoryItemMemoExEdit) text = text.Replace("\r\n", " ").Replace('\n', ' ');
			return text;
		}

		#endregion

		#region Rows

		/// <summary>The handle of the row shown at a position, or InvalidRowHandle.</summary>
		public int GetRowHandle(int visibleIndex)
		{
			EnsureRows();
			return visibleIndex >= 0 && visibleIndex < visibleRows.Count ? visibleRows[visibleIndex] : InvalidRowHandle;
		}

		/// <summary>The position of a shown row, or -1.</summary>
		internal int GetVisibleIndex(int rowHandle)
		{
			EnsureRows();
			return visibleRows.IndexOf(rowHandle);
		}

		public bool IsGroupRow(int rowHandle)
		{
			EnsureRows();
			return rowHandle < 0 && -rowHandle - 1 < groups.Count;
		}

		public bool GetRowExpanded(int rowHandle)
		{
			return IsGroupRow(rowHandle) && expandedGroups.Contains(groups[-rowHandle - 1].Key);
		}

		/// <summary>Shows the rows of a group row.</summary>
		public void ExpandMasterRow(int rowHandle)
		{
			SetRowExpanded(rowHandle, true);
		}

		/// <summary>Hides the rows of a group row.</summary>
		public void CollapseMasterRow(int rowHandle)
		{
			SetRowExpanded(rowHandle, false);
		}

		internal void SetRowExpanded(int rowHandle, bool expanded)
		{
			if (!IsGroupRow(rowHandle)) return;
			string key = groups[-rowHandle - 1].Key;
			if (expanded) expandedGroups.Add(key);
			else expandedGroups.Remove(key);
			// The group's handle may change; focus follows the group.
			bool focused = focusedRowHandle == rowHandle;
			RebuildRows();
			if (focused) focusedRowHandle = -groups.FindIndex(g => g.Key == key) - 1;
			RequestSync();
		}

		internal void SetAllExpanded(bool expanded)
		{
			EnsureRows();
			expandedGroups.Clear();
			if (expanded)
			{
				// Expanding reveals deeper groups, so repeat until every level is open.
				int count;
				do
				{
					count = expandedGroups.Count;
					foreach (GroupInfo group in groups) expandedGroups.Add(group.Key);
					RebuildRows();
				}
				while (expandedGroups.Count > count);
			}
			OnLayoutChanged(true);
		}

		internal string GetGroupRowText(int rowHandle)
		{
			GroupInfo group = groups[-rowHandle - 1];
			return group.Column.Caption + ": " + DisplayText(group.Column, group.Value) + " (" + group.Count + ")";
		}

		internal int GetRowLevel(int rowHandle)
		{
			if (IsGroupRow(rowHandle)) return groups[-rowHandle - 1].Level;
			return groupedColumns.Count;
		}

		public void MoveLast()
		{
			MoveLastVisible();
		}

		public void MoveLastVisible()
		{
			EnsureRows();
			if (visibleRows.Count > 0) FocusedRowHandle = visibleRows[visibleRows.Count - 1];
		}

		/// <summary>Data handles of every row that passes the filter, in the shown order, groups expanded.</summary>
		internal List<int> GetDataRowsInOrder()
		{
			return SortedFilteredRows();
		}

		private void EnsureRows()
		{
			if (rowsDirty) RebuildRows();
		}

		private void RebuildRows()
		{
			rowsDirty = false;
			visibleRows.Clear();
			groups.Clear();
			List<int> rows = SortedFilteredRows();
			if (groupedColumns.Count > 0) AddGroups(rows, 0, string.Empty);
			else visibleRows.AddRange(rows);

			if (!visibleRows.Contains(focusedRowHandle) && focusedRowHandle != AutoFilterRowHandle)
			{
				focusedRowHandle = visibleRows.Count > 0 ? visibleRows[0] : InvalidRowHandle;
			}
		}

		private List<int> SortedFilteredRows()
		{
			IEnumerable<int> rows = Enumerable.Range(0, dataRows.Count).Where(MatchesFilter);
			List<KeyValuePair<GridColumn, ColumnSortOrder>> keys = new List<KeyValuePair<GridColumn, ColumnSortOrder>>();
			foreach (GridColumn column in groupedColumns)
			{
				keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(column, column.SortOrder == ColumnSortOrder.Descending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending));
			}
			foreach (GridColumn column in sortedColumns)
			{
				if (!groupedColumns.Contains(column)) keys.Add(new KeyValuePair<GridColumn, ColumnSortOrder>(column, column.SortOrder));
			}
			if (keys.Count > 0)
			{
				rows = rows.OrderBy(h => h, Comparer<int>.Create((a, b) =>
				{
					foreach (KeyValuePair<GridColumn, ColumnSortOrder> key in keys)
					{
						int result = CompareValues(GetRowCellValue(a, key.Key), GetRowCellValue(b, key.Key));
						if (result != 0) return key.Value == ColumnSortOrder.Descending ? -result : result;
					}
					return 0;
				}));
			}
			return rows.ToList();
		}

		private bool MatchesFilter(int rowHandle)
		{
			foreach (KeyValuePair<GridColumn, string> filter in filters)
			{
				string text = GetRowCellDisplayText(rowHandle, filter.Key);
				if (CultureInfo.CurrentCulture.CompareInfo.IndexOf(text, filter.Value, CompareOptions.IgnoreCase) < 0) return false;
			}
			return true;
		}

		internal static int CompareValues(object a, object b)
		{
			if (a == null || a == DBNull.Value) return b == null || b == DBNull.Value ? 0 : -1;
			if (b == null || b == DBNull.Value) return 1;
			if (a is string || b is string) return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
			IComparable comparable = a as IComparable;
			if (comparable != null && a.GetType() == b.GetType()) return comparable.CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCultureIgnoreCase);
		}

		private void AddGroups(List<int> rows, int level, string parentKey)
		{
			GridColumn column = groupedColumns[level];
			int start = 0;
			while (start < rows.Count)
			{
				object value = GetRowCellValue(rows[start], column);
				int end = start + 1;
				while (end < rows.Count && CompareValues(GetRowCellValue(rows[end], column), value) == 0) end++;
				List<int> part = rows.GetRange(start, end - start);
				GroupInfo group = new GroupInfo
				{
					Column = column,
					Value = value,
					Key = parentKey + "\u001f" + column.FieldName + "=" + Convert.ToString(value, CultureInfo.InvariantCulture),
					Level = level,
					Count = part.Count
				};
				groups.Add(group);
				visibleRows.Add(-groups.Count);
				if (expandedGroups.Contains(group.Key))
				{
					if (level + 1 < groupedColumns.Count) AddGroups(part, level + 1, group.Key);
					else visibleRows.AddRange(part);
				}
				start = end;
			}
		}

		#endregion

		#region Columns

		internal void SetColumnVisible(GridColumn column, bool visible)
		{
			if (visible == visibleColumns.Contains(column)) return;
			if (visible) visibleColumns.Add(column);
			else visibleColumns.Remove(column);
			OnLayoutChanged(false);
		}

		internal void SetColumnVisibleIndex(GridColumn column, int index)
		{
			visibleColumns.Remove(column);
			if (index >= 0) visibleColumns.Insert(Math.Min(index, visibleColumns.Count), column);
			OnLayoutChanged(false);
		}

		/// <summary>Sorting by a column adds it after the columns already sorted; None removes it.</summary>
		internal void SetColumnSortOrder(GridColumn column, ColumnSortOrder order)
		{
			column.SetSortOrder(order);
			if (order == ColumnSortOrder.None) sortedColumns.Remove(column);
			else if (!sortedColumns.Contains(column)) sortedColumns.Add(column);
			OnLayoutChanged(true);
		}

		/// <summary>Grouped columns are not shown among the columns; ungrouping shows them again.</summary>
		internal void SetColumnGroupIndex(GridColumn column, int index)
		{
			bool wasGrouped = groupedColumns.Remove(column);
			if (index >= 0)
			{
				groupedColumns.Insert(Math.Min(index, groupedColumns.Count), column);
				visibleColumns.Remove(column);
			}
			else if (wasGrouped && !visibleColumns.Contains(column))
			{
				visibleColumns.Add(column);
			}
			OnLayoutChanged(true);
		}

		internal void SetFilter(GridColumn column, string text)
		{
			if (string.IsNullOrEmpty(text)) filters.Remove(column);
			else filters[column] = text;
			OnLayoutChanged(true);
		}

		internal void ClearFilter()
		{
			filters.Clear();
			OnLayoutChanged(true);
		}

		/// <summary>Makes the shown columns as wide as their captions and cell texts.</summary>
		public void BestFitColumns()
		{
			EnsureRows();
			Font font = GridControl != null ? GridControl.Font : Control.DefaultFont;
			foreach (GridColumn column in visibleColumns)
			{
				if (column.OptionsColumn.FixedWidth) continue;
				int width = TextRenderer.MeasureText(column.Caption, font).Width + 20;
				foreach (int rowHandle in visibleRows)
				{
					if (rowHandle < 0) continue;
					width = Math.Max(width, TextRenderer.MeasureText(GetRowCellDisplayText(rowHandle, column), font).Width + 10);
				}
				column.SetWidthFromUser(width);
			}
			OnLayoutChanged(false);
		}

		internal void OnLayoutChanged(bool rowsChanged)
		{
			if (rowsChanged) rowsDirty = true;
			RequestSync();
		}

		private void RequestSync()
		{
			if (GridControl != null) GridControl.RequestSync();
		}

		#endregion

		#region Events

		internal void RaiseDoubleClick()
		{
			if (DoubleClick != null) DoubleClick(this, EventArgs.Empty);
		}

		internal void RaiseKeyDown(KeyEventArgs e)
		{
			if (KeyDown != null) KeyDown(this, e);
		}

		#endregion

		#region Layout

		/// <summary>
		/// Writes the columns' order, widths, sorting and grouping as XML.
		/// </summary>
		public void SaveLayoutToStream(Stream stream)
		{
			XElement root = new XElement("GridLayout");
			foreach (GridColumn column in columns)
			{
				root.Add(new XElement("Column",
					new XAttribute("FieldName", column.FieldName),
					new XAttribute("VisibleIndex", column.VisibleIndex),
					new XAttribute("Width", column.Width),
					new XAttribute("SortOrder", column.SortOrder),
					new XAttribute("SortIndex", column.SortIndex),
					new XAttribute("GroupIndex", column.GroupIndex)));
			}
			new XDocument(root).Save(stream);
		}

		/// <summary>
		/// Applies a layout written by <see cref="SaveLayoutToStream"/>. Anything else (such as a
		/// layout of another grid) is ignored, as are columns the view does not have.
		/// </summary>
		public void RestoreLayoutFromStream(Stream stream)
		{
			XElement root;
			try
			{
				root = XDocument.Load(stream).Root;
			}
			catch (XmlException)
			{
				return;
			}
			if (root == null || root.Name != "GridLayout") return;

			var saved = root.Elements("Column")
				.Select(e => new
				{
					Column = columns[(string)e.Attribute("FieldName")],
					VisibleIndex = (int)e.Attribute("VisibleIndex"),
					Width = (int)e.Attribute("Width"),
					SortOrder = (ColumnSortOrder)Enum.Parse(typeof(ColumnSortOrder), (string)e.Attribute("SortOrder")),
					SortIndex = (int)e.Attribute("SortIndex"),
					GroupIndex = (int)e.Attribute("GroupIndex")
				})
				.Where(s => s.Column != null).ToList();

			foreach (var s in saved)
			{
				s.Column.SetWidthFromUser(s.Width);
				s.Column.SetSortOrder(s.SortOrder);
				visibleColumns.Remove(s.Column);
				sortedColumns.Remove(s.Column);
				groupedColumns.Remove(s.Column);
			}
			foreach (var s in saved.Where(s => s.VisibleIndex >= 0).OrderBy(s => s.VisibleIndex))
			{
				visibleColumns.Insert(Math.Min(s.VisibleIndex, visibleColumns.Count), s.Column);
			}
			sortedColumns.AddRange(saved.Where(s => s.SortIndex >= 0).OrderBy(s => s.SortIndex).Select(s => s.Column));
			groupedColumns.AddRange(saved.Where(s => s.GroupIndex >= 0).OrderBy(s => s.GroupIndex).Select(s => s.Column));
			OnLayoutChanged(true);
		}

		#endregion

		#region Export

		/// <summary>
		/// Writes the shown columns of every row that passes the filter, in the shown order, to an
		/// Excel 2007 workbook.
		/// </summary>
		public void ExportToXlsx(string filePath, XlsxExportOptions options)
		{
			GridExport.ToXlsx(this, filePath, options);
		}

		/// <summary>
		/// Writes the shown columns of every row that passes the filter, in the shown order, as a
		/// table in a PDF document.
		/// </summary>
		public void ExportToPdf(string filePath)
		{
			GridExport.ToPdf(this, filePath);
		}

		#endregion
	}
}
