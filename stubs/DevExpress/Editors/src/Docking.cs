// Stand-in for the DevExpress WinForms suite (DevExpress.XtraBars.Docking): dock panels hosting their controls at
// an edge of the manager's form, or floating in a tool window, or hidden.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Left, Bottom, Right, Fill }
	public enum DockVisibility { Visible, Hidden, AutoHide }

	/// <summary>The client area of a dock panel.</summary>
	public class ControlContainer : Panel
	{
		public ControlContainer()
		{
			Dock = System.Windows.Forms.DockStyle.Fill;
		}
	}

	/// <summary>A panel shown at a form edge, floating or hidden.</summary>
	public class DockPanel : Panel
	{
		DockingStyle dock = DockingStyle.Float;
		DockVisibility visibility = DockVisibility.Visible;
		Form floatForm;

		public Guid ID { get; set; }
		public int SavedIndex { get; set; }
		public Point FloatLocation { get; set; }
		internal DockManager Manager { get; set; }

		public new DockingStyle Dock
		{
			get { return dock; }
			set { dock = value; Place(); }
		}

		public DockVisibility Visibility
		{
			get { return visibility; }
			set { visibility = value; Place(); }
		}

		/// <summary>Puts the panel where Dock and Visibility say, once the manager has a form.</summary>
		internal void Place()
		{
			Form form = Manager == null ? null : Manager.Form;
			if (form == null) return;
			if (visibility == DockVisibility.Hidden)
			{
				if (floatForm != null) floatForm.Hide();
				if (Parent == form) form.Controls.Remove(this);
				return;
			}
			if (dock == DockingStyle.Float)
			{
				if (floatForm == null)
				{
					floatForm = new Form();
					floatForm.FormBorderStyle = FormBorderStyle.SizableToolWindow;
					floatForm.ShowInTaskbar = false;
					floatForm.StartPosition = FormStartPosition.Manual;
					floatForm.FormClosing += delegate(object s, FormClosingEventArgs e)
					{
						if (e.CloseReason != CloseReason.UserClosing) return;
						e.Cancel = true;
						Visibility = DockVisibility.Hidden;
					};
				}
				floatForm.Text = Text;
				floatForm.Location = FloatLocation;
				floatForm.ClientSize = Size;
				base.Dock = System.Windows.Forms.DockStyle.Fill;
				floatForm.Controls.Add(this);
				floatForm.Owner = form;
				floatForm.Show();
				return;
			}
			if (floatForm != null) floatForm.Hide();
			base.Dock = dock == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : dock == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : dock == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : dock == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Fill;
			form.Controls.Add(this);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && floatForm != null) floatForm.Dispose();
			base.Dispose(disposing);
		}
	}

	public class DockPanelCollection : List<DockPanel>
	{
		readonly DockManager manager;

		internal DockPanelCollection(DockManager manager) { this.manager = manager; }

		public new void AddRange(IEnumerable<DockPanel> panels)
		{
			foreach (DockPanel p in panels)
			{
				p.Manager = manager;
				Add(p);
			}
		}
	}

	/// <summary>Owns the dock panels of a form.</summary>
	public class DockManager : Component, ISupportInitialize
	{
		readonly DockPanelCollection hiddenPanels;
		readonly List<string> topZIndexControls = new List<string>();

		public DockManager()
		{
			hiddenPanels = new DockPanelCollection(this);
		}

		public DockManager(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public Form Form { get; set; }
		public DockPanelCollection HiddenPanels { get { return hiddenPanels; } }

		/// <summary>Type names of controls kept above the docked panels.</summary>
		public List<string> TopZIndexControls { get { return topZIndexControls; } }

		public void BeginInit() { }

		public void EndInit()
		{
			foreach (DockPanel p in hiddenPanels) p.Place();
		}
	}
}
