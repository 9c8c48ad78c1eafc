/*
 * Edit card form built on MaxKarta, with a code box of up to 10 characters and a name box of up to
 * 20, laid out above the inherited OK and Storno button panel; when the form loads, both label
 * captions are replaced by resource strings.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;
namespace Brimezo.Application.Flow
{
	public class frmKaCisPHM : MaxKarta
	{
		private IContainer components;
		private Label label1;

		private Label label2;

		public DevExpress.XtraEditors.TextEdit txtKod;

		public DevExpress.XtraEditors.TextEdit txtNazov;
		public frmKaCisPHM()
		{
			this.InitializeComponent();
		}

		private void frmKaCisPHM_Load(object sender, EventArgs e)
		{
			this.Translate();
		}

		/// <summary>
		/// Runs from the Load handler, after InitializeComponent has set the fixed captions "Kód:"
		/// and "Názov:", so these resource lookups overwrite them.
		/// </summary>
		private void Translate()
		{
			this.label1.Text = global::Brimezo.Resources.ResHelper.GetString("app.code", new string[0]);
			this.label2.Text = global::Brimezo.Resources.ResHelper.GetString("app.name", new string[0]);
		}

		/// <summary>
		/// Only the designer container is released here, and only when disposing; the base class
		/// then disposes the form itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.txtKod = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new Label();
			this.txtNazov = new DevExpress.XtraEditors.TextEdit();
			this.label2 = new Label();
			((System.ComponentModel.ISupportInitialize)this.pnlButtons).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.txtKod.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtNazov.Properties).BeginInit();
			base.SuspendLayout();
			this.pnlButtons.Appearance.BackColor = global::System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new global::System.Drawing.Point(0, 78);
			this.pnlButtons.Size = new global::System.Drawing.Size(217, 33);
			this.pnlButtons.TabIndex = 2;
			this.btnStorno.Location = new global::System.Drawing.Point(198, 5);
			this.btnStorno.LookAndFeel.UseWindowsXPTheme = false;
			this.btnStorno.TabIndex = 1;
			this.btnOK.Location = new global::System.Drawing.Point(103, 5);
			this.btnOK.LookAndFeel.UseWindowsXPTheme = false;
			this.btnOK.TabIndex = 0;
			this.txtKod.EditValue = "0123456789";
			this.txtKod.EnterMoveNextControl = true;
			this.txtKod.Location = new global::System.Drawing.Point(70, 12);
			this.txtKod.Name = "txtKod";
			this.txtKod.Properties.MaxLength = 10;
			this.txtKod.Size = new global::System.Drawing.Size(73, 20);
			this.txtKod.TabIndex = 0;
			this.label1.AutoSize = true;
			this.label1.Location = new global::System.Drawing.Point(12, 16);
			this.label1.Name = "label1";
			this.label1.Size = new global::System.Drawing.Size(29, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Kód:";
			this.txtNazov.EditValue = "01234567890123456789";
			this.txtNazov.EnterMoveNextControl = true;
			this.txtNazov.Location = new global::System.Drawing.Point(70, 40);
			this.txtNazov.Name = "txtNazov";
			this.txtNazov.Properties.MaxLength = 20;
			this.txtNazov.Size = new global::System.Drawing.Size(132, 20);
			this.txtNazov.TabIndex = 1;
			this.label2.AutoSize = true;
			this.label2.Location = new global::System.Drawing.Point(12, 44);
			this.label2.Name = "label2";
			this.label2.Size = new global::System.Drawing.Size(41, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Názov:";
			base.ClientSize = new global::System.Drawing.Size(217, 111);
			base.Controls.Add(this.label2);
			base.Controls.Add(this.txtNazov);
			base.Controls.Add(this.txtKod);
			base.Controls.Add(this.label1);
			base.Name = "frmKaCisPHM";
			this.Text = "Karta číselníka PHM";
			base.Load += new EventHandler(this.frmKaCisPHM_Load);
			base.Controls.SetChildIndex(this.label1, 0);
			base.Controls.SetChildIndex(this.txtKod, 0);
			base.Controls.SetChildIndex(this.pnlButtons, 0);
			base.Controls.SetChildIndex(this.txtNazov, 0);
			base.Controls.SetChildIndex(this.label2, 0);
			((System.ComponentModel.ISupportInitialize)this.pnlButtons).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.txtKod.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.txtNazov.Properties).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
