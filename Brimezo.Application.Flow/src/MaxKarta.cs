/*
 * Serves as a fixed-border modal dialog base with a bottom-docked panel holding the OK and cancel
 * buttons, which are re-placed on every load, resize and activation. The three ShowFor methods
 * share one path: when an agenda is active, its window cache reads this form, the caption is set
 * and the dialog runs modally. The cache then writes the form back before the result is returned.
 * The cache reaches the form's geometry through the explicit IWindowSizeCacheable members, and the
 * Manual start position makes the form open at whatever Location it holds.
 */
using System;
using System.Drawing;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraBars.Ribbon;

using Brimezo.GUI.CacheEntities;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
	public class MaxKarta : DevExpress.XtraEditors.XtraForm, Cards.ICardForm, IWindowSizeCacheable, IWindowIdentity
	{
		public MaxKarta()
		{
			InitializeComponent();
			// Replaces the designer's fixed cancel caption with the localized one; the OK caption
			// keeps its designer text.
			btnStorno.Text = ResHelper.GetString("app.cancel");
		}

		public bool OKEnabled
		{
			get { return btnOK.Enabled; }
			set { btnOK.Enabled = value; }
		}

		public Helpers.CardWorkMode WorkMode { get; set; }

		public string GetWindowID()
		{
			return this.Name;
		}			

		#region " COMPONENTS "

		protected override void Dispose(System.Boolean disposing)
		{
			if (disposing)
			{
				if ((components != null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
			this.pnlButtons.Controls.Add(this.btnStorno);
			this.pnlButtons.Controls.Add(this.btnOK);
			this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlButtons.Location = new System.Drawing.Point(0, 242);
			this.pnlButtons.Name = "pnlButtons";
			this.pnlButtons.Size = new System.Drawing.Size(293, 33);
			this.pnlButtons.TabIndex = 3;
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(202, 5);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 3;
			this.btnStorno.Text = "Storno";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(121, 5);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "OK";
			// 
			// MaxKarta
			// 
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(293, 275);
			this.Controls.Add(this.pnlButtons);
			this.DoubleBuffered = true;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "MaxKarta";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "MaxKarta";
			this.Load += new System.EventHandler(this.MaxKarta_Load);
			this.Activated += new System.EventHandler(this.MaxKarta_Activated);
			this.Resize += new System.EventHandler(this.MaxKarta_Resize);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		public DevExpress.XtraEditors.PanelControl pnlButtons;
		protected DevExpress.XtraEditors.SimpleButton btnStorno;
		public DevExpress.XtraEditors.SimpleButton btnOK;
		private System.ComponentModel.IContainer components;

		#endregion

		private void SetPositions()
		{
			// With the designer sizes (panel 293x33, buttons 75x23), integer division gives Top 16
			// - 11 = 5, OK Left 293 - 75 - 75 - 40 = 103 and cancel Left 103 + 75 + 20 = 198. That
			// leaves a 20 px gap between the buttons and a 20 px right margin.
			btnOK.Top = (pnlButtons.Height / 2) - (btnOK.Height / 2);
			btnStorno.Top = btnOK.Top;

			btnOK.Left = pnlButtons.Width - btnOK.Width - btnStorno.Width - 40;
			btnStorno.Left = btnOK.Left + btnOK.Width + 20;
		}
		public bool IsActivated;
		private void MaxKarta_Load(object sender, System.EventArgs e)
		{
			SetPositions();
			IsActivated = false;
		}

		private void MaxKarta_Resize(object sender, System.EventArgs e)
		{
			SetPositions();
		}

		private void MaxKarta_Activated(object sender, System.EventArgs e)
		{
			SetPositions();
		}

		public DialogResult ShowForEdit(string Caption)
		{
			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
			}

			this.Text = Caption;
			// Blocks until a button's DialogResult closes the form; Escape triggers the cancel
			// button through CancelButton.
			DialogResult result = this.ShowDialog();

			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
			}

			return result;
		}

		public DialogResult ShowForCopy(string Caption)
		{
			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
			}

			this.Text = Caption;
			DialogResult result = this.ShowDialog();

			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
			}

			return result;
		}

		public DialogResult ShowForAppend(string Caption)
		{
			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Read(this);
			}

			this.Text = Caption;
			DialogResult result = this.ShowDialog();

			if (CyvivioEnvironment.IsAgenda)
			{
				CyvivioEnvironment.ActiveAgenda.WindowCache.Write(this);
			}

			return result;
		}

		#region IWindowSizeCacheable Members

		/// <summary>
		/// Setting Width or Height through these members resizes the form, which raises Resize and
		/// repositions the buttons.
		/// </summary>
		int IWindowSizeCacheable.Top
		{
			get { return this.Top; }
			set { this.Top = value; }
		}

		int IWindowSizeCacheable.Left
		{
			get { return this.Left; }
			set { this.Left = value; }
		}

		int IWindowSizeCacheable.Width
		{
			get { return this.Width; }
			set { this.Width = value; }
		}

		int IWindowSizeCacheable.Height
		{
			get { return this.Height; }
			set { this.Height = value; }
		}

		FormWindowState IWindowSizeCacheable.WindowState
		{
			get { return this.WindowState; }
			set { this.WindowState = value; }
		}

		#endregion
	}
}
