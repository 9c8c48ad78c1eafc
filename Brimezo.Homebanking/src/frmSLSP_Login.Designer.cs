namespace Brimezo.Homebanking
{
	partial class frmSLSP_Login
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
			this.lblIDKlienta = new DevExpress.XtraEditors.LabelControl();
			this.txtIDKlienta = new DevExpress.XtraEditors.TextEdit();
			this.rgTyp = new DevExpress.XtraEditors.RadioGroup();
			this.lblHeslo = new DevExpress.XtraEditors.LabelControl();
			this.txtHeslo = new DevExpress.XtraEditors.TextEdit();
			this.btnOK = new DevExpress.XtraEditors.SimpleButton();
			this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtIDKlienta.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rgTyp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeslo.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblIDKlienta
			// 
			this.lblIDKlienta.Location = new System.Drawing.Point(12, 12);
			this.lblIDKlienta.Name = "lblIDKlienta";
			this.lblIDKlienta.Size = new System.Drawing.Size(120, 13);
			this.lblIDKlienta.TabIndex = 0;
			this.lblIDKlienta.Text = "Identifikačné číslo klienta:";
			// 
			// txtIDKlienta
			// 
			this.txtIDKlienta.Location = new System.Drawing.Point(12, 31);
			this.txtIDKlienta.Name = "txtIDKlienta";
			this.txtIDKlienta.Size = new System.Drawing.Size(250, 20);
			this.txtIDKlienta.TabIndex = 1;
			// 
			// rgTyp
			// 
			this.rgTyp.EditValue = 1;
			this.rgTyp.Location = new System.Drawing.Point(12, 60);
			this.rgTyp.Name = "rgTyp";
			this.rgTyp.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Heslo"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Kód certifikátu")});
			this.rgTyp.Size = new System.Drawing.Size(250, 50);
			this.rgTyp.TabIndex = 2;
			// 
			// lblHeslo
			// 
			this.lblHeslo.Location = new System.Drawing.Point(12, 119);
			this.lblHeslo.Name = "lblHeslo";
			this.lblHeslo.Size = new System.Drawing.Size(90, 13);
			this.lblHeslo.TabIndex = 3;
			this.lblHeslo.Text = "Heslo alebo kód:";
			// 
			// txtHeslo
			// 
			this.txtHeslo.Location = new System.Drawing.Point(12, 138);
			this.txtHeslo.Name = "txtHeslo";
			this.txtHeslo.Properties.PasswordChar = '*';
			this.txtHeslo.Size = new System.Drawing.Size(250, 20);
			this.txtHeslo.TabIndex = 4;
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(106, 175);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "Prihlásiť";
			// 
			// btnStorno
			// 
			this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnStorno.Location = new System.Drawing.Point(187, 175);
			this.btnStorno.Name = "btnStorno";
			this.btnStorno.Size = new System.Drawing.Size(75, 23);
			this.btnStorno.TabIndex = 6;
			this.btnStorno.Text = "Zrušiť";
			// 
			// frmSLSP_Login
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnStorno;
			this.ClientSize = new System.Drawing.Size(274, 210);
			this.Controls.Add(this.lblIDKlienta);
			this.Controls.Add(this.txtIDKlienta);
			this.Controls.Add(this.rgTyp);
			this.Controls.Add(this.lblHeslo);
			this.Controls.Add(this.txtHeslo);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnStorno);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSLSP_Login";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Databanking: prihlásenie";
			((System.ComponentModel.ISupportInitialize)(this.txtIDKlienta.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rgTyp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHeslo.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraEditors.LabelControl lblIDKlienta;
		public DevExpress.XtraEditors.TextEdit txtIDKlienta;
		public DevExpress.XtraEditors.RadioGroup rgTyp;
		private DevExpress.XtraEditors.LabelControl lblHeslo;
		public DevExpress.XtraEditors.TextEdit txtHeslo;
		private DevExpress.XtraEditors.SimpleButton btnOK;
		private DevExpress.XtraEditors.SimpleButton btnStorno;
	}
}
