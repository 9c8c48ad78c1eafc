using System;
using System.Data;
using System.Data.Entity;

using System.Linq.Expressions;

using System.Windows.Forms;
using System.ComponentModel;

using System.Collections.Generic;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using Brimezo.DataAccess;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
	public class frmKaStaty : MaxKarta
	{
		public frmKaStaty()
			: base()
		{
			//This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		private bool is_activated;

		private void frmKaStaty_Load(object sender, System.EventArgs e)
		{
			is_activated = false;

			Translate();
		}

		private void Translate()
		{
			this.lblKodStatu.Text = ResHelper.GetString("country.code");
			this.lblKodMeny.Text = ResHelper.GetString("country.currency");
			this.lblNazovMeny.Text = ResHelper.GetString("country.currency.name");
			this.lblNazovStatu.Text = ResHelper.GetString("country.name");
			this.lblPocetMeny.Text = ResHelper.GetString("country.currency.amount");
			this.chkEU.Text = ResHelper.GetString("country.is.eu");
		}

		private void frmKaStaty_Activated(object sender, System.EventArgs e)
		{
			if (is_activated == false)
			{
				this.txtKod.Focus();
				is_activated = true;
			}
		}

		private System.ComponentModel.IContainer components;

		#region "Windows Form Designer generated code "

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
			this.lblNazovStatu = new System.Windows.Forms.Label();
			this.lblKodStatu = new System.Windows.Forms.Label();
			this.txtKod = new DevExpress.XtraEditors.TextEdit();
			this.txtNazov = new DevExpress.XtraEditors.TextEdit();
			this.chkEU = new DevExpress.XtraEditors.CheckEdit();
			this.lblKodMeny = new System.Windows.Forms.Label();
			this.txtKodMeny = new DevExpress.XtraEditors.TextEdit();
			this.lblNazovMeny = new System.Windows.Forms.Label();
			this.txtNazovMeny = new DevExpress.XtraEditors.TextEdit();
			this.txtPocet = new DevExpress.XtraEditors.SpinEdit();
			this.lblPocetMeny = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEU.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodMeny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazovMeny.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 145);
			this.pnlButtons.Size = new System.Drawing.Size(363, 33);
			this.pnlButtons.TabIndex = 6;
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
			// lblNazovStatu
			// 
			this.lblNazovStatu.AutoSize = true;
			this.lblNazovStatu.Location = new System.Drawing.Point(118, 9);
			this.lblNazovStatu.Name = "lblNazovStatu";
			this.lblNazovStatu.Size = new System.Drawing.Size(69, 13);
			this.lblNazovStatu.TabIndex = 13;
			this.lblNazovStatu.Text = "Názov štátu:";
			this.lblNazovStatu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblKodStatu
			// 
			this.lblKodStatu.AutoSize = true;
			this.lblKodStatu.Location = new System.Drawing.Point(12, 9);
			this.lblKodStatu.Name = "lblKodStatu";
			this.lblKodStatu.Size = new System.Drawing.Size(57, 13);
			this.lblKodStatu.TabIndex = 12;
			this.lblKodStatu.Text = "Kód štátu:";
			this.lblKodStatu.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtKod
			// 
			this.txtKod.EnterMoveNextControl = true;
			this.txtKod.Location = new System.Drawing.Point(15, 28);
			this.txtKod.Name = "txtKod";
			this.txtKod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtKod.Size = new System.Drawing.Size(100, 20);
			this.txtKod.TabIndex = 0;
			// 
			// txtNazov
			// 
			this.txtNazov.EnterMoveNextControl = true;
			this.txtNazov.Location = new System.Drawing.Point(121, 28);
			this.txtNazov.Name = "txtNazov";
			this.txtNazov.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtNazov.Size = new System.Drawing.Size(227, 20);
			this.txtNazov.TabIndex = 2;
			// 
			// chkEU
			// 
			this.chkEU.Location = new System.Drawing.Point(230, 51);
			this.chkEU.Name = "chkEU";
			this.chkEU.Properties.Caption = "členský štát EÚ";
			this.chkEU.Size = new System.Drawing.Size(118, 19);
			this.chkEU.TabIndex = 1;
			// 
			// lblKodMeny
			// 
			this.lblKodMeny.AutoSize = true;
			this.lblKodMeny.Location = new System.Drawing.Point(12, 57);
			this.lblKodMeny.Name = "lblKodMeny";
			this.lblKodMeny.Size = new System.Drawing.Size(58, 13);
			this.lblKodMeny.TabIndex = 15;
			this.lblKodMeny.Text = "Kód meny:";
			this.lblKodMeny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtKodMeny
			// 
			this.txtKodMeny.EditValue = "";
			this.txtKodMeny.EnterMoveNextControl = true;
			this.txtKodMeny.Location = new System.Drawing.Point(121, 54);
			this.txtKodMeny.Name = "txtKodMeny";
			this.txtKodMeny.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtKodMeny.Properties.MaxLength = 3;
			this.txtKodMeny.Size = new System.Drawing.Size(30, 20);
			this.txtKodMeny.TabIndex = 3;
			// 
			// lblNazovMeny
			// 
			this.lblNazovMeny.AutoSize = true;
			this.lblNazovMeny.Location = new System.Drawing.Point(12, 83);
			this.lblNazovMeny.Name = "lblNazovMeny";
			this.lblNazovMeny.Size = new System.Drawing.Size(41, 13);
			this.lblNazovMeny.TabIndex = 17;
			this.lblNazovMeny.Text = "Názov:";
			this.lblNazovMeny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtNazovMeny
			// 
			this.txtNazovMeny.EditValue = "";
			this.txtNazovMeny.EnterMoveNextControl = true;
			this.txtNazovMeny.Location = new System.Drawing.Point(121, 80);
			this.txtNazovMeny.Name = "txtNazovMeny";
			this.txtNazovMeny.Properties.MaxLength = 20;
			this.txtNazovMeny.Size = new System.Drawing.Size(129, 20);
			this.txtNazovMeny.TabIndex = 4;
			// 
			// txtPocet
			// 
			this.txtPocet.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.txtPocet.EnterMoveNextControl = true;
			this.txtPocet.Location = new System.Drawing.Point(121, 106);
			this.txtPocet.Name = "txtPocet";
			this.txtPocet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtPocet.Properties.DisplayFormat.FormatString = "### ##0.00";
			this.txtPocet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.txtPocet.Properties.Mask.EditMask = "### ##0";
			this.txtPocet.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtPocet.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
			this.txtPocet.Size = new System.Drawing.Size(53, 20);
			this.txtPocet.TabIndex = 5;
			// 
			// lblPocetMeny
			// 
			this.lblPocetMeny.AutoSize = true;
			this.lblPocetMeny.Location = new System.Drawing.Point(12, 109);
			this.lblPocetMeny.Name = "lblPocetMeny";
			this.lblPocetMeny.Size = new System.Drawing.Size(67, 13);
			this.lblPocetMeny.TabIndex = 66;
			this.lblPocetMeny.Text = "Počet meny:";
			this.lblPocetMeny.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// frmKaStaty
			// 
			this.ClientSize = new System.Drawing.Size(363, 178);
			this.Controls.Add(this.txtPocet);
			this.Controls.Add(this.lblNazovMeny);
			this.Controls.Add(this.txtNazovMeny);
			this.Controls.Add(this.txtKodMeny);
			this.Controls.Add(this.chkEU);
			this.Controls.Add(this.txtKod);
			this.Controls.Add(this.txtNazov);
			this.Controls.Add(this.lblPocetMeny);
			this.Controls.Add(this.lblKodMeny);
			this.Controls.Add(this.lblNazovStatu);
			this.Controls.Add(this.lblKodStatu);
			this.MinimumSize = new System.Drawing.Size(327, 188);
			this.Name = "frmKaStaty";
			this.Text = "Štát";
			this.Load += new System.EventHandler(this.frmKaStaty_Load);
			this.Activated += new System.EventHandler(this.frmKaStaty_Activated);
			this.Controls.SetChildIndex(this.lblKodStatu, 0);
			this.Controls.SetChildIndex(this.lblNazovStatu, 0);
			this.Controls.SetChildIndex(this.lblKodMeny, 0);
			this.Controls.SetChildIndex(this.lblPocetMeny, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.txtNazov, 0);
			this.Controls.SetChildIndex(this.txtKod, 0);
			this.Controls.SetChildIndex(this.chkEU, 0);
			this.Controls.SetChildIndex(this.txtKodMeny, 0);
			this.Controls.SetChildIndex(this.txtNazovMeny, 0);
			this.Controls.SetChildIndex(this.lblNazovMeny, 0);
			this.Controls.SetChildIndex(this.txtPocet, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkEU.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodMeny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazovMeny.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		private System.Windows.Forms.Label lblNazovStatu;
		private System.Windows.Forms.Label lblKodStatu;
		public DevExpress.XtraEditors.TextEdit txtKod;
		public DevExpress.XtraEditors.TextEdit txtNazov;
		public DevExpress.XtraEditors.CheckEdit chkEU;
		private System.Windows.Forms.Label lblKodMeny;
		public DevExpress.XtraEditors.TextEdit txtKodMeny;
		private System.Windows.Forms.Label lblNazovMeny;
		public DevExpress.XtraEditors.TextEdit txtNazovMeny;
		private System.Windows.Forms.Label lblPocetMeny;
		public DevExpress.XtraEditors.SpinEdit txtPocet;
		#endregion

	}
}
