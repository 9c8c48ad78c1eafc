// Stand-in for the DevExpress grid control (DevExpress.XtraGrid.GridControl): shows the rows its
// main GridView computes in a virtual-mode DataGridView, with a group panel above, an auto filter
// row and a filter panel below.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
	/// <summary>The views of a grid control.</summary>
	public class ViewRepositoryCollection : Collection<BaseView>
	{
		public void AddRange(BaseView[] views)
		{
			foreach (BaseView view in views) Add(view);
		}
	}

	/// <summary>Editor settings the grid's columns use.</summary>
	public class RepositoryItemCollection : Collection<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items)
		{
			foreach (RepositoryItem item in items) Add(item);
		}
	}

	/// <summary>The record navigator under the rows; the stand-in does not show one.</summary>
	public class GridEmbeddedNavigator
	{
		public string Name { get; set; }
	}

	/// <summary>
	/// Shows the rows of <see cref="DataSource"/> through its <see cref="MainView"/>.
	/// </summary>
	public class GridControl : Control, ISupportInitialize
	{
		#region Nested types

		/// <summary>The grid that draws the rows; Enter and other keys go to the view.</summary>
		private class RowGrid : DataGridView
		{
			public event KeyEventHandler GridKeyDown;

			public RowGrid()
			{
				DoubleBuffered = true;
			}

			protected override bool ProcessDialogKey(Keys keyData)
			{
				if ((keyData & Keys.KeyCode) == Keys.Enter && !IsCurrentCellInEditMode)
				{
					OnGridKeyDown(new KeyEventArgs(keyData));
					return true;
				}
				return base.ProcessDialogKey(keyData);
			}

			protected override void OnKeyDown(KeyEventArgs e)
			{
				OnGridKeyDown(e);
				if (e.Handled || e.KeyCode == Keys.Enter) return;
				base.OnKeyDown(e);
			}

			private void OnGridKeyDown(KeyEventArgs e)
			{
				if (GridKeyDown != null) GridKeyDown(this, e);
			}
		}

		#endregion

		#region Fields

		private const int GroupIndent = 16;

		private BaseView mainView;
		private object dataSource;
		private bool syncPending;
		private bool syncing;
		private string searchText = string.Empty;
		private DateTime lastSearchKey;
		private readonly ViewRepositoryCollection viewCollection = new ViewRepositoryCollection();
		private readonly RepositoryItemCollection repositoryItems = new RepositoryItemCollection();
		private readonly GridEmbeddedNavigator embeddedNavigator = new GridEmbeddedNavigator();
		private readonly Panel pnlGroup = new Panel();
		private readonly Label lblGroup = new Label();
		private readonly RowGrid grid = new RowGrid();
		private readonly Panel pnlFilter = new Panel();
		private readonly Label lblFilter = new Label();
		private readonly LinkLabel lnkClearFilter = new LinkLabel();

		#endregion

		public GridControl()
		{
			InitializeComponent();
		}

		#region Properties

		/// <summary>The rows to show: a list, a query or another list source.</summary>
		public object DataSource
		{
			get { return dataSource; }
			set
			{
				dataSource = value;
				if (mainView != null) mainView.SetDataSource(value);
			}
		}

		public BaseView MainView
		{
			get { return mainView; }
			set
			{
				mainView = value;
				if (value != null)
				{
					if (!viewCollection.Contains(value)) viewCollection.Add(value);
					if (value.GridControl != this) value.GridControl = this;
					if (dataSource != null) value.SetDataSource(dataSource);
				}
				RequestSync();
			}
		}

		public ViewRepositoryCollection ViewCollection
		{
			get { return viewCollection; }
		}

		public RepositoryItemCollection RepositoryItems
		{
			get { return repositoryItems; }
		}

		public GridEmbeddedNavigator EmbeddedNavigator
		{
			get { return embeddedNavigator; }
		}

		private GridView View
		{
			get { return mainView as GridView; }
		}

		private int FilterRows
		{
			get { return View != null && View.OptionsView.ShowAutoFilterRow ? 1 : 0; }
		}

		#endregion

		#region ISupportInitialize

		/// <summary>
		/// Empty in this stub, unlike DevExpress, which holds back the grid's updates until
		/// EndInit; here the redraw waits for RequestSync instead.
		/// </summary>
		public void BeginInit()
		{
		}

		public void EndInit()
		{
			RequestSync();
		}

		#endregion

		private void InitializeComponent()
		{
			this.pnlGroup.SuspendLayout();
			this.pnlFilter.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlGroup
			// 
			this.pnlGroup.BackColor = SystemColors.ControlDark;
			this.pnlGroup.Controls.Add(this.lblGroup);
			this.pnlGroup.Dock = DockStyle.Top;
			this.pnlGroup.Height = 28;
			this.pnlGroup.Name = "pnlGroup";
			this.pnlGroup.Padding = new Padding(6, 6, 6, 4);
			this.pnlGroup.MouseUp += new MouseEventHandler(this.pnlGroup_MouseUp);
			// 
			// lblGroup
			// 
			this.lblGroup.Dock = DockStyle.Fill;
			this.lblGroup.ForeColor = SystemColors.ControlLightLight;
			this.lblGroup.Name = "lblGroup";
			this.lblGroup.MouseUp += new MouseEventHandler(this.pnlGroup_MouseUp);
			// 
			// grid
			// 
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.AllowUserToOrderColumns = true;
			this.grid.AllowUserToResizeRows = false;
			this.grid.BackgroundColor = SystemColors.Window;
			this.grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grid.Dock = DockStyle.Fill;
			this.grid.EditMode = DataGridViewEditMode.EditOnEnter;
			this.grid.MultiSelect = false;
			this.grid.Name = "grid";
			this.grid.RowHeadersVisible = false;
			this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			this.grid.VirtualMode = true;
			this.grid.CellValueNeeded += new DataGridViewCellValueEventHandler(this.grid_CellValueNeeded);
			this.grid.CellValuePushed += new DataGridViewCellValueEventHandler(this.grid_CellValuePushed);
			this.grid.CellBeginEdit += new DataGridViewCellCancelEventHandler(this.grid_CellBeginEdit);
			this.grid.CellPainting += new DataGridViewCellPaintingEventHandler(this.grid_CellPainting);
			this.grid.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.grid_RowPostPaint);
			this.grid.CurrentCellChanged += new EventHandler(this.grid_CurrentCellChanged);
			this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
			this.grid.CellMouseClick += new DataGridViewCellMouseEventHandler(this.grid_CellMouseClick);
			this.grid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.grid_ColumnHeaderMouseClick);
			this.grid.ColumnWidthChanged += new DataGridViewColumnEventHandler(this.grid_ColumnWidthChanged);
			this.grid.ColumnDisplayIndexChanged += new DataGridViewColumnEventHandler(this.grid_ColumnDisplayIndexChanged);
			this.grid.GridKeyDown += new KeyEventHandler(this.grid_GridKeyDown);
			this.grid.KeyPress += new KeyPressEventHandler(this.grid_KeyPress);
			// 
			// pnlFilter
			// 
			this.pnlFilter.Controls.Add(this.lblFilter);
			this.pnlFilter.Controls.Add(this.lnkClearFilter);
			this.pnlFilter.Dock = DockStyle.Bottom;
			this.pnlFilter.Height = 22;
			this.pnlFilter.Name = "pnlFilter";
			this.pnlFilter.Padding = new Padding(4, 4, 4, 2);
			// 
			// lblFilter
			// 
			this.lblFilter.AutoEllipsis = true;
			this.lblFilter.Dock = DockStyle.Fill;
			this.lblFilter.Name = "lblFilter";
			// 
			// lnkClearFilter
			// 
			this.lnkClearFilter.AutoSize = true;
			this.lnkClearFilter.Dock = DockStyle.Right;
			this.lnkClearFilter.Name = "lnkClearFilter";
			this.lnkClearFilter.LinkClicked += new LinkLabelLinkClickedEventHandler(this.lnkClearFilter_LinkClicked);
			// 
			// GridControl
			// 
			this.Controls.Add(this.grid);
			this.Controls.Add(this.pnlFilter);
			this.Controls.Add(this.pnlGroup);
			this.pnlGroup.ResumeLayout(false);
			this.pnlFilter.ResumeLayout(false);
			this.pnlFilter.PerformLayout();
			this.ResumeLayout(false);
		}

		#region Showing the view

		/// <summary>
		/// Shows the view's state once the current event is done, so that many settings in a row
		/// redraw only once.
		/// </summary>
		internal void RequestSync()
		{
			if (syncPending || !IsHandleCreated) return;
			syncPending = true;
			BeginInvoke(new MethodInvoker(SyncView));
		}

		/// <summary>Shown once the inner grid exists too, so that the view's focus wins over the grid's first cell.</summary>
		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			RequestSync();
		}

		/// <summary>Keys go to the rows.</summary>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			grid.Focus();
		}

		private void SyncView()
		{
			syncPending = false;
			GridView view = View;
			if (view == null || IsDisposed) return;
			syncing = true;
			try
			{
				SyncPanels(view);
				SyncColumns(view);

				grid.DefaultCellStyle.SelectionBackColor = view.Appearance.SelectedRow.Options.UseBackColor && !view.Appearance.SelectedRow.BackColor.IsEmpty
					? view.Appearance.SelectedRow.BackColor : SystemColors.Highlight;
				// A fixed colour in this stub, unlike DevExpress, where even rows take their
				// colour from the view's appearance or skin.
				grid.AlternatingRowsDefaultCellStyle.BackColor = view.OptionsView.EnableAppearanceEvenRow ? Color.FromArgb(240, 244, 250) : Color.Empty;

				int filterRows = FilterRows;
				grid.RowCount = grid.ColumnCount == 0 ? 0 : filterRows + view.RowCount;
				if (filterRows > 0 && grid.RowCount > 0)
				{
					grid.Rows[0].Frozen = true;
					grid.Rows[0].DefaultCellStyle.BackColor = SystemColors.Info;
				}

				int row = view.GetVisibleIndex(view.FocusedRowHandle);
				GridColumn focusedColumn = view.FocusedColumn;
				if (row >= 0 && focusedColumn != null)
				{
					DataGridViewColumn column = grid.Columns.Cast<DataGridViewColumn>().First(c => c.Tag == focusedColumn);
					grid.CurrentCell = grid[column.Index, row + filterRows];
				}
				grid.Invalidate();
			}
			finally
			{
				syncing = false;
			}
		}

		private void SyncPanels(GridView view)
		{
			List<GridColumn> grouped = view.GroupedColumnsList;
			pnlGroup.Visible = view.OptionsView.ShowGroupPanel;
			lblGroup.Text = grouped.Count == 0
				? GridLocalizer.Active.GetLocalizedString(GridStringId.GridGroupPanelText)
				: string.Join("  >  ", grouped.Select(c => c.Caption).ToArray());

			ShowFilterPanelMode mode = view.OptionsView.ShowFilterPanelMode;
			pnlFilter.Visible = mode == ShowFilterPanelMode.ShowAlways || (mode == ShowFilterPanelMode.Default && view.Filters.Count > 0);
			lblFilter.Text = string.Join(" And ", view.Filters.Select(f => "[" + f.Key.Caption + "] Like '%" + f.Value + "%'").ToArray());
			lnkClearFilter.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnClearFilter);
			lnkClearFilter.Visible = view.Filters.Count > 0;
		}

		/// <summary>Fixed columns first, then the others, in the view's order.</summary>
		private void SyncColumns(GridView view)
		{
			List<GridColumn> shown = view.VisibleColumnsList.Where(c => c.Fixed == FixedStyle.Left)
				.Concat(view.VisibleColumnsList.Where(c => c.Fixed != FixedStyle.Left)).ToList();
			if (!grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.Tag).SequenceEqual(shown))
			{
				grid.RowCount = 0;
				grid.Columns.Clear();
				foreach (GridColumn column in shown)
				{
					grid.Columns.Add(new DataGridViewTextBoxColumn { Tag = column, SortMode = DataGridViewColumnSortMode.Programmatic });
				}
			}

			grid.AutoSizeColumnsMode = view.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
			foreach (DataGridViewColumn gridColumn in grid.Columns)
			{
				GridColumn column = (GridColumn)gridColumn.Tag;
				gridColumn.HeaderText = column.Caption;
				gridColumn.MinimumWidth = Math.Max(2, column.MinWidth);
				gridColumn.Width = column.Width;
				gridColumn.Frozen = column.Fixed == FixedStyle.Left;
				gridColumn.Resizable = column.OptionsColumn.FixedWidth ? DataGridViewTriState.False : DataGridViewTriState.True;
				gridColumn.HeaderCell.SortGlyphDirection = column.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending
					: column.SortOrder == ColumnSortOrder.Descending ? SortOrder.Descending : SortOrder.None;
				HorzAlignment alignment = column.AppearanceCell.TextOptions.HAlignment;
				gridColumn.DefaultCellStyle.Alignment = alignment == HorzAlignment.Far ? DataGridViewContentAlignment.MiddleRight
					: alignment == HorzAlignment.Center ? DataGridViewContentAlignment.MiddleCenter : DataGridViewContentAlignment.MiddleLeft;
			}
		}

		#endregion

		#region Cells

		private void grid_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
		{
			GridView view = View;
			GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
			if (e.RowIndex < FilterRows)
			{
				string text;
				view.Filters.TryGetValue(column, out text);
				e.Value = text;
				return;
			}
			int rowHandle = view.GetRowHandle(e.RowIndex - FilterRows);
			e.Value = rowHandle < 0 || column.IsCheck ? null : view.GetRowCellDisplayText(rowHandle, column);
		}

		private void grid_CellValuePushed(object sender, DataGridViewCellValueEventArgs e)
		{
			if (e.RowIndex < FilterRows)
			{
				View.SetFilter((GridColumn)grid.Columns[e.ColumnIndex].Tag, Convert.ToString(e.Value));
			}
		}

		/// <summary>Only the auto filter row is edited.</summary>
		private void grid_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Data cells never go into edit mode in this stub, unlike DevExpress, where cells are
			// editable unless the view's options forbid it.
			if (e.RowIndex >= FilterRows) e.Cancel = true;
		}

		/// <summary>Check columns show a check box or the check edit's picture; group rows are drawn whole.</summary>
		private void grid_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex < FilterRows || e.ColumnIndex < 0) return;
			GridView view = View;
			int rowHandle = view.GetRowHandle(e.RowIndex - FilterRows);
			GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
			if (rowHandle >= 0 && !column.IsCheck) return;

			e.PaintBackground(e.ClipBounds, true);
			e.Handled = true;
			if (rowHandle < 0) return;

			object value = view.GetRowCellValue(rowHandle, column);
			bool isChecked = value is bool && (bool)value;
			RepositoryItemCheckEdit checkEdit = column.ColumnEdit as RepositoryItemCheckEdit;
			Rectangle bounds = e.CellBounds;
			if (checkEdit != null && checkEdit.PictureChecked != null)
			{
				if (!isChecked) return;
				Image picture = checkEdit.PictureChecked;
				e.Graphics.DrawImage(picture, bounds.X + (bounds.Width - picture.Width) / 2, bounds.Y + (bounds.Height - picture.Height) / 2, picture.Width, picture.Height);
			}
			else
			{
				Rectangle box = new Rectangle(bounds.X + (bounds.Width - 13) / 2, bounds.Y + (bounds.Height - 13) / 2, 13, 13);
				ControlPaint.DrawCheckBox(e.Graphics, box, isChecked ? ButtonState.Checked | ButtonState.Flat : ButtonState.Flat);
			}
		}

		private void grid_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
		{
			if (e.RowIndex < FilterRows) return;
			GridView view = View;
			int rowHandle = view.GetRowHandle(e.RowIndex - FilterRows);
			if (!view.IsGroupRow(rowHandle)) return;

			Rectangle bounds = new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.DisplayRectangle.Width, e.RowBounds.Height - 1);
			bool selected = (e.State & DataGridViewElementStates.Selected) != 0;
			using (Brush back = new SolidBrush(selected ? grid.DefaultCellStyle.SelectionBackColor : SystemColors.Control))
			{
				e.Graphics.FillRectangle(back, bounds);
			}
			int x = bounds.X + view.GetRowLevel(rowHandle) * GroupIndent + 4;
			string glyph = view.GetRowExpanded(rowHandle) ? "-" : "+";
			Rectangle glyphBox = new Rectangle(x, bounds.Y + (bounds.Height - 11) / 2, 11, 11);
			e.Graphics.DrawRectangle(SystemPens.ControlDarkDark, glyphBox);
			TextRenderer.DrawText(e.Graphics, glyph, grid.Font, glyphBox, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
			Rectangle textBounds = new Rectangle(x + GroupIndent, bounds.Y, bounds.Right - x - GroupIndent, bounds.Height);
			TextRenderer.DrawText(e.Graphics, view.GetGroupRowText(rowHandle), grid.Font, textBounds,
				selected ? grid.DefaultCellStyle.SelectionForeColor : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
		}

		#endregion

		#region Focus, mouse and keys

		private void grid_CurrentCellChanged(object sender, EventArgs e)
		{
			if (syncing || grid.CurrentCell == null) return;
			int row = grid.CurrentCell.RowIndex;
			int rowHandle = row < FilterRows ? GridView.AutoFilterRowHandle : View.GetRowHandle(row - FilterRows);
			View.SetFocusFromControl(rowHandle, (GridColumn)grid.Columns[grid.CurrentCell.ColumnIndex].Tag);
		}

		private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= FilterRows) View.RaiseDoubleClick();
		}

		/// <summary>A click on a group row's box opens or closes the group.</summary>
		private void grid_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < FilterRows || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
			GridView view = View;
			int rowHandle = view.GetRowHandle(e.RowIndex - FilterRows);
			if (!view.IsGroupRow(rowHandle)) return;
			int x = grid.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false).X + e.X;
			int glyphX = view.GetRowLevel(rowHandle) * GroupIndent + 4;
			if (x >= glyphX && x <= glyphX + GroupIndent)
			{
				view.SetRowExpanded(rowHandle, !view.GetRowExpanded(rowHandle));
			}
		}

		private void grid_GridKeyDown(object sender, KeyEventArgs e)
		{
			if (View != null && !grid.IsCurrentCellInEditMode) View.RaiseKeyDown(e);
		}

		/// <summary>Typed letters find the next row whose focused cell starts with them.</summary>
		private void grid_KeyPress(object sender, KeyPressEventArgs e)
		{
			GridView view = View;
			if (view == null || !view.OptionsBehavior.AllowIncrementalSearch || grid.IsCurrentCellInEditMode || char.IsControl(e.KeyChar)) return;
			if (grid.CurrentCell != null && grid.CurrentCell.RowIndex < FilterRows) return;
			if ((DateTime.Now - lastSearchKey).TotalSeconds > 1) searchText = string.Empty;
			lastSearchKey = DateTime.Now;
			searchText += e.KeyChar;
			e.Handled = true;

			GridColumn column = view.FocusedColumn;
			if (column == null) return;
			int start = Math.Max(0, view.GetVisibleIndex(view.FocusedRowHandle));
			for (int i = 0; i < view.RowCount; i++)
			{
				int rowHandle = view.GetRowHandle((start + i) % view.RowCount);
				if (rowHandle >= 0 && view.GetRowCellDisplayText(rowHandle, column).StartsWith(searchText, StringComparison.CurrentCultureIgnoreCase))
				{
					view.FocusedRowHandle = rowHandle;
					return;
				}
			}
		}

		#endregion

		#region Columns and menus

		/// <summary>A click sorts by the column (again: the other way); the right button opens the column menu.</summary>
		private void grid_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			GridColumn column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
			if (e.Button == MouseButtons.Right)
			{
				ShowColumnMenu(column, grid.PointToClient(Cursor.Position));
			}
			else if (e.Button == MouseButtons.Left && column.AllowSort)
			{
				SortBy(column, column.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending);
			}
		}

		/// <summary>
		/// Any sorted column that is not grouped loses its sorting here, and Shift is not read,
		/// unlike DevExpress, where a Shift-click adds the column to the present sorting.
		/// </summary>
		private void SortBy(GridColumn column, ColumnSortOrder order)
		{
			foreach (GridColumn other in View.SortedColumnsList.ToList())
			{
				if (other != column && other.GroupIndex < 0) other.SortOrder = ColumnSortOrder.None;
			}
			column.SortOrder = order;
		}

		private void ShowColumnMenu(GridColumn column, Point location)
		{
			GridView view = View;
			GridLocalizer localizer = GridLocalizer.Active;
			ContextMenuStrip menu = new ContextMenuStrip();
			if (column.AllowSort)
			{
				menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnSortAscending), null, delegate { SortBy(column, ColumnSortOrder.Ascending); });
				menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnSortDescending), null, delegate { SortBy(column, ColumnSortOrder.Descending); });
				menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnClearSorting), null, delegate { column.SortOrder = ColumnSortOrder.None; });
				menu.Items.Add(new ToolStripSeparator());
			}
			if (view.OptionsCustomization.AllowGroup)
			{
				// In this stub a column is grouped only from this menu, unlike DevExpress, where a
				// header can also be dragged onto the group panel.
				menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnGroup), null, delegate { column.Group(); });
				menu.Items.Add(new ToolStripSeparator());
			}
			// This item resizes every column here, the same as the next item, unlike DevExpress,
			// where Best Fit sizes only the clicked column.
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnBestFit), null, delegate
			{
				view.BestFitColumns();
			}).Enabled = !column.OptionsColumn.FixedWidth;
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnBestFitAllColumns), null, delegate { view.BestFitColumns(); });
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnClearFilter), null, delegate { view.ClearFilter(); }).Enabled = view.Filters.Count > 0;
			menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
			menu.Show(grid, location);
		}

		/// <summary>The group panel's menu: expand or collapse all groups, ungroup a column or all.</summary>
		private void pnlGroup_MouseUp(object sender, MouseEventArgs e)
		{
			GridView view = View;
			if (e.Button != MouseButtons.Right || view == null || view.GroupedColumnsList.Count == 0) return;
			GridLocalizer localizer = GridLocalizer.Active;
			ContextMenuStrip menu = new ContextMenuStrip();
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuGroupPanelFullExpand), null, delegate { view.SetAllExpanded(true); });
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuGroupPanelFullCollapse), null, delegate { view.SetAllExpanded(false); });
			menu.Items.Add(new ToolStripSeparator());
			foreach (GridColumn column in view.GroupedColumnsList.ToList())
			{
				GridColumn grouped = column;
				menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuColumnUnGroup) + ": " + grouped.Caption, null, delegate { grouped.UnGroup(); });
			}
			menu.Items.Add(localizer.GetLocalizedString(GridStringId.MenuGroupPanelClearGrouping), null, delegate
			{
				foreach (GridColumn column in view.GroupedColumnsList.ToList()) column.UnGroup();
			});
			menu.Closed += delegate { BeginInvoke(new MethodInvoker(menu.Dispose)); };
			menu.Show((Control)sender, e.Location);
		}

		private void lnkClearFilter_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			View.ClearFilter();
		}

		private void grid_ColumnWidthChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (!syncing) ((GridColumn)e.Column.Tag).SetWidthFromUser(e.Column.Width);
		}

		/// <summary>Columns the user drags to another place keep that place in the view.</summary>
		private void grid_ColumnDisplayIndexChanged(object sender, DataGridViewColumnEventArgs e)
		{
			if (syncing) return;
			List<GridColumn> order = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => (GridColumn)c.Tag).ToList();
			View.VisibleColumnsList.Clear();
			View.VisibleColumnsList.AddRange(order);
			View.OnLayoutChanged(false);
		}

		#endregion
	}
}
