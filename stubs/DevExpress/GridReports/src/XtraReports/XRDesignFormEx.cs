// Stand-in for the DevExpress end-user report designer (DevExpress.XtraReports.UserDesigner):
// a plain window listing the layout's bands and controls, editing their properties and saving
// the layout file.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.UserDesigner
{
	/// <summary>
	/// Shows a report's bands and controls as a tree, the selected one's properties in a property
	/// grid, and saves the layout to <see cref="FileName"/> (asking for a name when it has none).
	/// </summary>
	public class XRDesignFormEx : Form
	{
		#region Fields

		private XtraReport report;
		private SplitContainer splitContainer;
		private TreeView tvLayout;
		private PropertyGrid pgProperties;
		private ToolStrip toolStrip;
		private ToolStripButton btnSave;
		private ToolStripButton btnSaveAs;
		private ToolStripButton btnPreview;

		#endregion

		public XRDesignFormEx()
		{
			InitializeComponent();
		}

		/// <summary>The layout file the designer saves to.</summary>
		public string FileName { get; set; }

		/// <summary>
		/// Unlike the DevExpress designer, which opens the report on a visual design surface with a
		/// toolbox, this one lists bands and controls as a tree, and no control can be added or
		/// removed.
		/// </summary>
		public void OpenReport(XtraReport value)
		{
			report = value;
			tvLayout.Nodes.Clear();
			TreeNode root = new TreeNode(report.Name) { Tag = report };
			foreach (Band band in report.Bands) root.Nodes.Add(CreateNode(band));
			tvLayout.Nodes.Add(root);
			tvLayout.ExpandAll();
			tvLayout.SelectedNode = root;
		}

		private static TreeNode CreateNode(XRControl control)
		{
			TreeNode node = new TreeNode(control.ToString()) { Tag = control };
			foreach (XRControl child in control.Controls) node.Nodes.Add(CreateNode(child));
			return node;
		}

		private void InitializeComponent()
		{
			this.splitContainer = new SplitContainer();
			this.tvLayout = new TreeView();
			this.pgProperties = new PropertyGrid();
			this.toolStrip = new ToolStrip();
			this.btnSave = new ToolStripButton();
			this.btnSaveAs = new ToolStripButton();
			this.btnPreview = new ToolStripButton();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.toolStrip.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = DockStyle.Fill;
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Panel1.Controls.Add(this.tvLayout);
			this.splitContainer.Panel2.Controls.Add(this.pgProperties);
			// 
			// tvLayout
			// 
			this.tvLayout.Dock = DockStyle.Fill;
			this.tvLayout.HideSelection = false;
			this.tvLayout.Name = "tvLayout";
			this.tvLayout.AfterSelect += new TreeViewEventHandler(this.tvLayout_AfterSelect);
			// 
			// pgProperties
			// 
			this.pgProperties.Dock = DockStyle.Fill;
			this.pgProperties.Name = "pgProperties";
			this.pgProperties.PropertyValueChanged += new PropertyValueChangedEventHandler(this.pgProperties_PropertyValueChanged);
			// 
			// toolStrip
			// 
			this.toolStrip.Items.AddRange(new ToolStripItem[] {
			this.btnSave,
			this.btnSaveAs,
			new ToolStripSeparator(),
			this.btnPreview});
			this.toolStrip.Name = "toolStrip";
			this.btnSave.Name = "btnSave";
			this.btnSave.Text = "Save";
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			this.btnSaveAs.Name = "btnSaveAs";
			this.btnSaveAs.Text = "Save As...";
			this.btnSaveAs.Click += new EventHandler(this.btnSaveAs_Click);
			this.btnPreview.Name = "btnPreview";
			this.btnPreview.Text = "Preview";
			this.btnPreview.Click += new EventHandler(this.btnPreview_Click);
			// 
			// XRDesignFormEx
			// 
			this.ClientSize = new Size(900, 600);
			this.Controls.Add(this.splitContainer);
			this.Controls.Add(this.toolStrip);
			this.Name = "XRDesignFormEx";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "Report designer";
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			this.splitContainer.ResumeLayout(false);
			this.toolStrip.ResumeLayout(false);
			this.toolStrip.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			splitContainer.SplitterDistance = ClientSize.Width / 2;
		}

		private void tvLayout_AfterSelect(object sender, TreeViewEventArgs e)
		{
			pgProperties.SelectedObject = e.Node.Tag;
		}

		private void pgProperties_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
		{
			if (tvLayout.SelectedNode != null) tvLayout.SelectedNode.Text = tvLayout.SelectedNode.Tag.ToString();
		}

		/// <summary>
		/// Saves the layout to <see cref="FileName"/>; without one, asks for it first.
		/// </summary>
		private bool Save()
		{
			if (string.IsNullOrEmpty(FileName)) return SaveAs();
			report.SaveLayout(FileName);
			return true;
		}

		private bool SaveAs()
		{
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = "Report layout|*.repx";
				dialog.DefaultExt = "repx";
				if (!string.IsNullOrEmpty(FileName))
				{
					dialog.InitialDirectory = Path.GetDirectoryName(FileName);
					dialog.FileName = Path.GetFileName(FileName);
				}
				if (dialog.ShowDialog(this) != DialogResult.OK) return false;
				FileName = dialog.FileName;
			}
			report.SaveLayout(FileName);
			return true;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			Save();
		}

		private void btnSaveAs_Click(object sender, EventArgs e)
		{
			SaveAs();
		}

		private void btnPreview_Click(object sender, EventArgs e)
		{
			report.ShowRibbonPreviewDialog();
		}
	}
}
