/*
 * Dialog with three text fields for a name, a postal code and a phone prefix, laid out by
 * InitializeComponent on top of the base form's button panel. On load, the label captions are
 * replaced with resource strings. The window's position, size and state are exposed through
 * explicit interface properties that forward to the base form.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Brimezo.GUI.CacheEntities;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
	public class frmKaMesta : MaxKarta, Cards.ICardForm, IWindowSizeCacheable, IWindowIdentity
	{
		private System.ComponentModel.IContainer components;
		private Label lblName;
		private Label lblZip;
		public DevExpress.XtraEditors.TextEdit txtPSC;
		public DevExpress.XtraEditors.TextEdit txtNazov;
		private Label lblPrefix;
		public DevExpress.XtraEditors.TextEdit txtTel;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblName = new System.Windows.Forms.Label();
			this.lblZip = new System.Windows.Forms.Label();
			this.txtPSC = new DevExpress.XtraEditors.TextEdit();
			this.txtNazov = new DevExpress.XtraEditors.TextEdit();
			this.lblPrefix = new System.Windows.Forms.Label();
			this.txtTel = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPSC.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).BeginInit();
			this.SuspendLayout();
			//
			// pnlButtons
			//
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 95);
			this.pnlButtons.Size = new System.Drawing.Size(327, 33);
			//
			// btnStorno
			//
			this.btnStorno.Location = new System.Drawing.Point(198, 5);
			this.btnStorno.TabIndex = 1;
			//
			// btnOK
			//
			this.btnOK.Location = new System.Drawing.Point(103, 5);
			this.btnOK.TabIndex = 0;
			//
			// lblName
			//
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(5, 15);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(41, 13);
			this.lblName.TabIndex = 17;
			this.lblName.Text = "Názov:";
			//
			// lblZip
			//
			this.lblZip.AutoSize = true;
			this.lblZip.Location = new System.Drawing.Point(5, 41);
			this.lblZip.Name = "lblZip";
			this.lblZip.Size = new System.Drawing.Size(30, 13);
			this.lblZip.TabIndex = 16;
			this.lblZip.Text = "PSČ:";
			//
			// txtPSC
			//
			this.txtPSC.EnterMoveNextControl = true;
			this.txtPSC.Location = new System.Drawing.Point(78, 38);
			this.txtPSC.Name = "txtPSC";
			this.txtPSC.Properties.MaxLength = 5;
			this.txtPSC.Size = new System.Drawing.Size(100, 20);
			this.txtPSC.TabIndex = 1;
			//
			// txtNazov
			//
			this.txtNazov.EnterMoveNextControl = true;
			this.txtNazov.Location = new System.Drawing.Point(78, 12);
			this.txtNazov.Name = "txtNazov";
			this.txtNazov.Properties.MaxLength = 50;
			this.txtNazov.Size = new System.Drawing.Size(227, 20);
			this.txtNazov.TabIndex = 0;
			//
			// lblPrefix
			//
			this.lblPrefix.AutoSize = true;
			this.lblPrefix.Location = new System.Drawing.Point(5, 67);
			this.lblPrefix.Name = "lblPrefix";
			this.lblPrefix.Size = new System.Drawing.Size(61, 13);
			this.lblPrefix.TabIndex = 19;
			this.lblPrefix.Text = "Predvoľba:";
			//
			// txtTel
			//
			this.txtTel.EnterMoveNextControl = true;
			this.txtTel.Location = new System.Drawing.Point(78, 64);
			this.txtTel.Name = "txtTel";
			this.txtTel.Properties.MaxLength = 10;
			this.txtTel.Size = new System.Drawing.Size(100, 20);
			this.txtTel.TabIndex = 2;
			//
			// frmKaMesta
			//
			this.ClientSize = new System.Drawing.Size(327, 128);
			this.Controls.Add(this.lblPrefix);
			this.Controls.Add(this.txtTel);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblZip);
			this.Controls.Add(this.txtPSC);
			this.Controls.Add(this.txtNazov);
			this.Name = "frmKaMesta";
			this.Text = "Mesto / Obec";
			this.Load += new System.EventHandler(this.frmKaMesta_Load);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.txtNazov, 0);
			this.Controls.SetChildIndex(this.txtPSC, 0);
			this.Controls.SetChildIndex(this.lblZip, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.txtTel, 0);
			this.Controls.SetChildIndex(this.lblPrefix, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPSC.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTel.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		public frmKaMesta()
		{
			InitializeComponent();
		}

		private void frmKaMesta_Load(object sender, EventArgs e)
		{
			// Runs after InitializeComponent has finished, so the resource strings overwrite the
			// designer's hard-coded captions.
			Translate();
		}

		private void Translate()
		{
			this.lblName.Text = ResHelper.GetString("city.name");
			this.lblZip.Text = ResHelper.GetString("city.zip");
			this.lblPrefix.Text = ResHelper.GetString("city.phoneprefix");
		}

		#region IWindowSizeCacheable Members

		/// <summary>
		/// These explicit implementations are reachable only through an IWindowSizeCacheable
		/// reference, and each getter and setter forwards to the base form's own property.
		/// </summary>
		int IWindowSizeCacheable.Top
		{
			get
			{
				return base.Top;
			}
			set
			{
				base.Top = value;
			}
		}

		int IWindowSizeCacheable.Left
		{
			get
			{
				return base.Left;
			}
			set
			{
				base.Left = value;
			}
		}

		int IWindowSizeCacheable.Width
		{
			get
			{
				return base.Width;
			}
			set
			{
				base.Width = value;
			}
		}

		int IWindowSizeCacheable.Height
		{
			get
			{
				return base.Height;
			}
			set
			{
				base.Height = value;
			}
		}

		FormWindowState IWindowSizeCacheable.WindowState
		{
			get
			{
				return base.WindowState;
			}
			set
			{
				base.WindowState = value;
			}
		}

		#endregion
	}
}
