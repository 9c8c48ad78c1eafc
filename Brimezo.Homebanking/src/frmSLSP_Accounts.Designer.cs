namespace Brimezo.Homebanking
{
	partial class frmSLSP_Accounts
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.lblUcet = new DevExpress.XtraEditors.LabelControl();
			this.cmbUcet = new Brimezo.GUI.Controls.ComboboxEx();
			this.lblOd = new DevExpress.XtraEditors.LabelControl();
			this.txtOd = new DevExpress.XtraEditors.DateEdit();
			this.lblDo = new DevExpress.XtraEditors.LabelControl();
			this.txtDo = new DevExpress.XtraEditors.DateEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.cmbUcet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOd.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblUcet
			// 
			this.lblUcet.Location = new System.Drawing.Point(12, 12);
			this.lblUcet.Name = "lblUcet";
			this.lblUcet.Size = new System.Drawing.Size(70, 13);
			this.lblUcet.TabIndex = 0;
			this.lblUcet.Text = "Bankový účet:";
			// 
			// cmbUcet
			// 
			this.cmbUcet.Location = new System.Drawing.Point(12, 31);
			this.cmbUcet.Name = "cmbUcet";
			this.cmbUcet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbUcet.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbUcet.Size = new System.Drawing.Size(320, 20);
			this.cmbUcet.TabIndex = 1;
			// 
			// lblOd
			// 
			this.lblOd.Location = new System.Drawing.Point(12, 62);
			this.lblOd.Name = "lblOd";
			this.lblOd.Size = new System.Drawing.Size(60, 13);
			this.lblOd.TabIndex = 2;
			this.lblOd.Text = "Obdobie od:";
			// 
			// txtOd
			// 
			this.txtOd.EditValue = null;
			this.txtOd.Location = new System.Drawing.Point(12, 81);
			this.txtOd.Name = "txtOd";
			this.txtOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtOd.Size = new System.Drawing.Size(150, 20);
			this.txtOd.TabIndex = 3;
			// 
			// lblDo
			// 
			this.lblDo.Location = new System.Drawing.Point(182, 62);
			this.lblDo.Name = "lblDo";
			this.lblDo.Size = new System.Drawing.Size(17, 13);
			this.lblDo.TabIndex = 4;
			this.lblDo.Text = "do:";
			// 
			// txtDo
			// 
			this.txtDo.EditValue = null;
			this.txtDo.Location = new System.Drawing.Point(182, 81);
			this.txtDo.Name = "txtDo";
			this.txtDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDo.Size = new System.Drawing.Size(150, 20);
			this.txtDo.TabIndex = 5;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(176, 118);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(257, 118);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 7;
			this.btnStorno.Text = "Zrušiť";
			// 
			// frmSLSP_Accounts
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(344, 153);
			this.Controls.Add(this.lblUcet);
			this.Controls.Add(this.cmbUcet);
			this.Controls.Add(this.lblOd);
			this.Controls.Add(this.txtOd);
			this.Controls.Add(this.lblDo);
			this.Controls.Add(this.txtDo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSLSP_Accounts";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Databanking: výber účtu a obdobia";
			((System.ComponentModel.ISupportInitialize)(this.cmbUcet.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOd.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblUcet;
		public Brimezo.GUI.Controls.ComboboxEx cmbUcet;
		private DevExpress.XtraEditors.LabelControl lblOd;
		public DevExpress.XtraEditors.DateEdit txtOd;
		private DevExpress.XtraEditors.LabelControl lblDo;
		public DevExpress.XtraEditors.DateEdit txtDo;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
	}
}
