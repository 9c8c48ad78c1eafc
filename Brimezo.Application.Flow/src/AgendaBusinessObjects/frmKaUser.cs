/*
 * Shows a card dialog for an agenda user's name, full name and a password typed twice. The form
 * extends MaxKarta, and InitializeComponent positions its button panel and its OK and Storno
 * buttons. InitializeComponent also attaches the Load and OK click handlers. Loading replaces the
 * designer label texts with localized strings, and clicking OK checks the fields, keeping the
 * dialog open when any check fails. The text boxes are public, so code outside the form can read
 * the entered values.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;

using Brimezo.Resources;
using Brimezo.GUI;

namespace Brimezo.Application.Flow.AgendaBusinessObjects
{
    /// <summary>
    /// Karta používateľa agendy
    /// </summary>
    public class frmKaUser : MaxKarta
    {
        #region KonÜtruktor
        public frmKaUser()
        {
            // This must run first, because it creates the labels that Translate sets and attaches
            // the Load handler that calls Translate.
            InitializeComponent();
        }
        #endregion KonÜtruktor

        #region Udalosti  formulßa
        /// <summary>
        /// Metóda pri naáÉtanÜ formulßa
        /// </summary>
        private void frmKaUser_Load(object sender, EventArgs e)
        {
            // The label texts set in the designer are replaced with localized strings when the
            // form loads.
            Translate();
        }

        /// <summary>
        /// Metóda pre preklad
        /// </summary>
        private void Translate()
        {
			lblName.Text = ResHelper.GetString("lw.username");
			lblFullName.Text = ResHelper.GetString("addedit.simplename");
			lblPasswordA.Text = ResHelper.GetString("lw.password");
			lblPasswordB.Text = ResHelper.GetString("wizard.agenda.string07");
        }
        #endregion UdalÜti formulßa

        #region Udalosti  tlaÑidiel
        /// <summary>
        /// Metóda pri stlaáení tlaÑidla OK
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
			// Checks run in order and stop at the first failure, so each click shows one warning
			// and focuses the field to correct. The name is compared untrimmed, unlike the
			// password.
			if (txtNazov.Text == String.Empty)
			{
				Messages.ShowMessage(ResHelper.GetString("app.badusername"), MessageInfoType.Error);
				txtNazov.Focus();
				// Resetting the result keeps the dialog open after the warning instead of closing
				// it with OK.
				this.DialogResult = DialogResult.None;
				return;
			}
			// Trim makes a password of only spaces count as empty.
			if (txtPasswordA.Text.Trim() == String.Empty)
			{
				Messages.ShowMessage(ResHelper.GetString("warnings.agenda.passwordrequired"), MessageInfoType.Error);
				txtPasswordA.Focus();
				this.DialogResult = DialogResult.None;
				return;
			}
			// This compares the raw texts exactly, case-sensitive and untrimmed, so a trailing
			// space in one entry fails the match.
			if (txtPasswordA.Text != txtPasswordB.Text)
			{
				// This is the last check; when it also passes, the handler ends without changing
				// DialogResult.
				Messages.ShowMessage(ResHelper.GetString("warnings.agenda.passworddifferent"), MessageInfoType.Error);
				txtPasswordB.Focus();
				this.DialogResult = DialogResult.None;
				return;
			}
        }


        #endregion UdalÜti tlaÑidiel

        #region Komponent generated code
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only on an explicit dispose and only if one was created,
            // while base.Dispose runs in every case.
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.Label lblPasswordA;
        /// <summary>
        /// Both password boxes mask their input with '*', set in InitializeComponent, and like the
        /// name boxes they are public fields.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtPasswordA;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblFullName;
        public DevExpress.XtraEditors.TextEdit txtFullName;
        public DevExpress.XtraEditors.TextEdit txtNazov;
        public DevExpress.XtraEditors.TextEdit txtPasswordB;
        private System.Windows.Forms.Label lblPasswordB;
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.lblPasswordA = new System.Windows.Forms.Label();
			this.txtPasswordA = new DevExpress.XtraEditors.TextEdit();
			this.lblName = new System.Windows.Forms.Label();
			this.lblFullName = new System.Windows.Forms.Label();
			this.txtFullName = new DevExpress.XtraEditors.TextEdit();
			this.txtNazov = new DevExpress.XtraEditors.TextEdit();
			this.txtPasswordB = new DevExpress.XtraEditors.TextEdit();
			this.lblPasswordB = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPasswordA.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPasswordB.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 155);
			this.pnlButtons.Size = new System.Drawing.Size(311, 33);
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(198, 5);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(103, 5);
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblPasswordA
			// 
			this.lblPasswordA.AutoSize = true;
			this.lblPasswordA.Location = new System.Drawing.Point(20, 84);
			this.lblPasswordA.Name = "lblPasswordA";
			this.lblPasswordA.Size = new System.Drawing.Size(61, 13);
			this.lblPasswordA.TabIndex = 25;
			this.lblPasswordA.Text = "Predvoľba:";
			// 
			// txtPasswordA
			// 
			this.txtPasswordA.EnterMoveNextControl = true;
			this.txtPasswordA.Location = new System.Drawing.Point(137, 81);
			this.txtPasswordA.Name = "txtPasswordA";
			this.txtPasswordA.Properties.PasswordChar = '*';
			this.txtPasswordA.Size = new System.Drawing.Size(154, 20);
			this.txtPasswordA.TabIndex = 22;
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(20, 32);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(41, 13);
			this.lblName.TabIndex = 24;
			this.lblName.Text = "Názov:";
			// 
			// lblFullName
			// 
			this.lblFullName.AutoSize = true;
			this.lblFullName.Location = new System.Drawing.Point(20, 58);
			this.lblFullName.Name = "lblFullName";
			this.lblFullName.Size = new System.Drawing.Size(30, 13);
			this.lblFullName.TabIndex = 23;
			this.lblFullName.Text = "PSČ:";
			// 
			// txtFullName
			// 
			this.txtFullName.EnterMoveNextControl = true;
			this.txtFullName.Location = new System.Drawing.Point(137, 55);
			this.txtFullName.Name = "txtFullName";
			this.txtFullName.Size = new System.Drawing.Size(154, 20);
			this.txtFullName.TabIndex = 21;
			// 
			// txtNazov
			// 
			this.txtNazov.EnterMoveNextControl = true;
			this.txtNazov.Location = new System.Drawing.Point(137, 29);
			this.txtNazov.Name = "txtNazov";
			this.txtNazov.Size = new System.Drawing.Size(154, 20);
			this.txtNazov.TabIndex = 20;
			// 
			// txtPasswordB
			// 
			this.txtPasswordB.EnterMoveNextControl = true;
			this.txtPasswordB.Location = new System.Drawing.Point(137, 107);
			this.txtPasswordB.Name = "txtPasswordB";
			this.txtPasswordB.Properties.PasswordChar = '*';
			this.txtPasswordB.Size = new System.Drawing.Size(154, 20);
			this.txtPasswordB.TabIndex = 26;
			// 
			// lblPasswordB
			// 
			this.lblPasswordB.AutoSize = true;
			this.lblPasswordB.Location = new System.Drawing.Point(20, 110);
			this.lblPasswordB.Name = "lblPasswordB";
			this.lblPasswordB.Size = new System.Drawing.Size(61, 13);
			this.lblPasswordB.TabIndex = 27;
			this.lblPasswordB.Text = "Predvoľba:";
			// 
			// frmKaUser
			// 
			this.ClientSize = new System.Drawing.Size(311, 188);
			this.Controls.Add(this.lblPasswordB);
			this.Controls.Add(this.txtPasswordB);
			this.Controls.Add(this.lblPasswordA);
			this.Controls.Add(this.txtPasswordA);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.lblFullName);
			this.Controls.Add(this.txtFullName);
			this.Controls.Add(this.txtNazov);
			this.Name = "frmKaUser";
			this.Load += new System.EventHandler(this.frmKaUser_Load);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.txtNazov, 0);
			this.Controls.SetChildIndex(this.txtFullName, 0);
			this.Controls.SetChildIndex(this.lblFullName, 0);
			this.Controls.SetChildIndex(this.lblName, 0);
			this.Controls.SetChildIndex(this.txtPasswordA, 0);
			this.Controls.SetChildIndex(this.lblPasswordA, 0);
			this.Controls.SetChildIndex(this.txtPasswordB, 0);
			this.Controls.SetChildIndex(this.lblPasswordB, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPasswordA.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPasswordB.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
        #endregion
    }
}
