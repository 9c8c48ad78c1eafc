/*
 * Fixed dialog with a language combo and OK and Cancel buttons; the buttons set DialogResult, and
 * Enter and Esc press them through AcceptButton and CancelButton.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brimezo.Resources;

namespace Brimezo.GUI.Forms
{
	/// <summary>
	/// Asks for the language on the first start. The caller fills cmbLangs with LangItems and reads
	/// the chosen one from its EditValue after OK.
	/// </summary>
	public class frmSelectLanguage : XtraForm, ILang
	{
		public frmSelectLanguage()
		{
			InitializeComponent();
			// Runs after InitializeComponent, so the resource strings replace the designer
			// captions.
			Translate();
		}

		public void Translate()
		{
			this.Text = ResHelper.GetString("mainform.cmblanguages");
			btnStorno.Text = ResHelper.GetString("app.cancel");
		}

		protected override void Dispose(bool disposing)
		{
			// InitializeComponent never assigns components, so this branch is skipped.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		public ComboBoxEdit cmbLangs;
		private SimpleButton btnOK;
		private SimpleButton btnStorno;

		private void InitializeComponent()
		{
			this.cmbLangs = new DevExpress.XtraEditors.ComboBoxEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbLangs.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmbLangs
			// 
			this.cmbLangs.Location = new System.Drawing.Point(12, 12);
			this.cmbLangs.Name = "cmbLangs";
			this.cmbLangs.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbLangs.Size = new System.Drawing.Size(236, 20);
			this.cmbLangs.TabIndex = 0;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(92, 44);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(173, 44);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 2;
			this.btnStorno.Text = "Cancel";
			// 
			// frmSelectLanguage
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(260, 79);
			this.Controls.Add(this.cmbLangs);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSelectLanguage";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Language";
			((System.ComponentModel.ISupportInitialize)(this.cmbLangs.Properties)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
