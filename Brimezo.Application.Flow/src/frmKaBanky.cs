/*
 * Lays out a card for a bank record with fields for the internal code, bank code, name, SWIFT,
 * country and IČO, then translates the labels when the form loads. The text editors are public, so
 * code outside this form can fill them and read them back.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Brimezo.DataAccess;
using Brimezo.Resources;
using Brimezo.SystemUtils;
namespace Brimezo.Application.Flow
{
    public class frmKaBanky : MaxKarta
    {
        private System.Windows.Forms.Label lblInternalCode;
        private System.Windows.Forms.Label lblBankCode;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.Label lblICO;
        private System.ComponentModel.IContainer components;
        public DevExpress.XtraEditors.TextEdit txtInterny;
        public DevExpress.XtraEditors.TextEdit txtNazov;
        public DevExpress.XtraEditors.TextEdit txtKod;
        public DevExpress.XtraEditors.TextEdit txtSWIFT;
        public DevExpress.XtraEditors.TextEdit txtCC;
        public DevExpress.XtraEditors.TextEdit txtICO;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Internal code, SWIFT, country and IČO are forced to upper case. SWIFT is limited to 20
        /// characters, country to 3 and IČO to 16, while internal code, bank code and name have no
        /// limit set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtInterny = new DevExpress.XtraEditors.TextEdit();
            this.txtNazov = new DevExpress.XtraEditors.TextEdit();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.lblInternalCode = new System.Windows.Forms.Label();
            this.lblBankCode = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSWIFT = new DevExpress.XtraEditors.TextEdit();
            this.lblCountry = new System.Windows.Forms.Label();
            this.txtCC = new DevExpress.XtraEditors.TextEdit();
            this.lblICO = new System.Windows.Forms.Label();
            this.txtICO = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterny.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWIFT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICO.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 146);
            this.pnlButtons.Size = new System.Drawing.Size(323, 33);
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
            // txtInterny
            // 
            this.txtInterny.EnterMoveNextControl = true;
            this.txtInterny.Location = new System.Drawing.Point(82, 6);
            this.txtInterny.Name = "txtInterny";
            this.txtInterny.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInterny.Size = new System.Drawing.Size(100, 20);
            this.txtInterny.TabIndex = 0;
            // 
            // txtNazov
            // 
            this.txtNazov.EnterMoveNextControl = true;
            this.txtNazov.Location = new System.Drawing.Point(82, 58);
            this.txtNazov.Name = "txtNazov";
            this.txtNazov.Size = new System.Drawing.Size(227, 20);
            this.txtNazov.TabIndex = 2;
            // 
            // txtKod
            // 
            this.txtKod.EnterMoveNextControl = true;
            this.txtKod.Location = new System.Drawing.Point(82, 32);
            this.txtKod.Name = "txtKod";
            this.txtKod.Size = new System.Drawing.Size(100, 20);
            this.txtKod.TabIndex = 1;
            // 
            // lblInternalCode
            // 
            this.lblInternalCode.Location = new System.Drawing.Point(9, 9);
            this.lblInternalCode.Name = "lblInternalCode";
            this.lblInternalCode.Size = new System.Drawing.Size(67, 13);
            this.lblInternalCode.TabIndex = 7;
            this.lblInternalCode.Text = "Interný kód:";
            this.lblInternalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBankCode
            // 
            this.lblBankCode.Location = new System.Drawing.Point(9, 35);
            this.lblBankCode.Name = "lblBankCode";
            this.lblBankCode.Size = new System.Drawing.Size(67, 13);
            this.lblBankCode.TabIndex = 8;
            this.lblBankCode.Text = "Kód banky:";
            this.lblBankCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(9, 61);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(67, 13);
            this.lblName.TabIndex = 9;
            this.lblName.Text = "Názov:";
            this.lblName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(9, 87);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "SWIFT";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSWIFT
            // 
            this.txtSWIFT.EditValue = "";
            this.txtSWIFT.EnterMoveNextControl = true;
            this.txtSWIFT.Location = new System.Drawing.Point(82, 87);
            this.txtSWIFT.Name = "txtSWIFT";
            this.txtSWIFT.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSWIFT.Properties.MaxLength = 20;
            this.txtSWIFT.Size = new System.Drawing.Size(132, 20);
            this.txtSWIFT.TabIndex = 3;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(224, 90);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(44, 13);
            this.lblCountry.TabIndex = 13;
            this.lblCountry.Text = "Krajina:";
            this.lblCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCC
            // 
            this.txtCC.EditValue = "";
            this.txtCC.EnterMoveNextControl = true;
            this.txtCC.Location = new System.Drawing.Point(274, 87);
            this.txtCC.Name = "txtCC";
            this.txtCC.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtCC.Properties.MaxLength = 3;
            this.txtCC.Size = new System.Drawing.Size(35, 20);
            this.txtCC.TabIndex = 4;
            // 
            // lblICO
            // 
            this.lblICO.Location = new System.Drawing.Point(9, 113);
            this.lblICO.Name = "lblICO";
            this.lblICO.Size = new System.Drawing.Size(67, 13);
            this.lblICO.TabIndex = 15;
            this.lblICO.Text = "IČO:";
            this.lblICO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtICO
            // 
            this.txtICO.EditValue = "";
            this.txtICO.EnterMoveNextControl = true;
            this.txtICO.Location = new System.Drawing.Point(82, 113);
            this.txtICO.Name = "txtICO";
            this.txtICO.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtICO.Properties.MaxLength = 16;
            this.txtICO.Size = new System.Drawing.Size(132, 20);
            this.txtICO.TabIndex = 5;
            // 
            // frmKaBanky
            // 
            this.ClientSize = new System.Drawing.Size(323, 179);
            this.Controls.Add(this.lblICO);
            this.Controls.Add(this.txtICO);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCC);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtSWIFT);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.lblBankCode);
            this.Controls.Add(this.lblInternalCode);
            this.Controls.Add(this.txtKod);
            this.Controls.Add(this.txtNazov);
            this.Controls.Add(this.txtInterny);
            this.MinimumSize = new System.Drawing.Size(329, 204);
            this.Name = "frmKaBanky";
            this.Text = "Banková inštitúcia";
            this.Load += new System.EventHandler(this.frmKaBanky_Load);
            this.Controls.SetChildIndex(this.txtInterny, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtNazov, 0);
            this.Controls.SetChildIndex(this.txtKod, 0);
            this.Controls.SetChildIndex(this.lblInternalCode, 0);
            this.Controls.SetChildIndex(this.lblBankCode, 0);
            this.Controls.SetChildIndex(this.lblName, 0);
            this.Controls.SetChildIndex(this.txtSWIFT, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtCC, 0);
            this.Controls.SetChildIndex(this.lblCountry, 0);
            this.Controls.SetChildIndex(this.txtICO, 0);
            this.Controls.SetChildIndex(this.lblICO, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInterny.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSWIFT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtICO.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public frmKaBanky()
        {
            InitializeComponent();
        }
        private void frmKaBanky_Load(object sender, EventArgs e)
        {
            Translate();
        }
        /// <summary>
        /// Only five labels are replaced with resource strings; label4 (SWIFT) and the window title
        /// keep their designer text.
        /// </summary>
        private void Translate()
        {
            lblInternalCode.Text = ResHelper.GetString("bank.internal.code");
            lblBankCode.Text = ResHelper.GetString("bank.code");
            lblName.Text = ResHelper.GetString("app.name");
            lblICO.Text = ResHelper.GetString("bank.ico");
            lblCountry.Text = ResHelper.GetString("bank.country");
        }
    }
}
