namespace Brimezo.Application.Flow.Cards
{
	partial class frmKaAdresarAccounts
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
			this.label10 = new System.Windows.Forms.Label();
			this.chkDefault = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.tabBankAddress = new DevExpress.XtraTab.XtraTabPage();
			this.txtBankaStat = new DevExpress.XtraEditors.TextEdit();
			this.label15 = new System.Windows.Forms.Label();
			this.txtBankaMesto = new DevExpress.XtraEditors.TextEdit();
			this.label14 = new System.Windows.Forms.Label();
			this.txtBankaUlica = new DevExpress.XtraEditors.TextEdit();
			this.label13 = new System.Windows.Forms.Label();
			this.txtBankaNazov = new DevExpress.XtraEditors.TextEdit();
			this.label12 = new System.Windows.Forms.Label();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.cmbHomebanking = new Brimezo.GUI.Controls.ComboboxEx();
			this.label16 = new System.Windows.Forms.Label();
			this.txtIBAN = new DevExpress.XtraEditors.TextEdit();
			this.txtMena = new DevExpress.XtraEditors.TextEdit();
			this.label11 = new System.Windows.Forms.Label();
			this.chkUcetZahr = new DevExpress.XtraEditors.CheckEdit();
			this.chkUcetAgenda = new DevExpress.XtraEditors.CheckEdit();
			this.txtSwift = new DevExpress.XtraEditors.TextEdit();
			this.label9 = new System.Windows.Forms.Label();
			this.txtKodBanky = new DevExpress.XtraEditors.ButtonEdit();
			this.txtCisloUctu = new DevExpress.XtraEditors.TextEdit();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.txtUcetNazov = new DevExpress.XtraEditors.TextEdit();
			this.label6 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.tabBankAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaStat.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaMesto.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaUlica.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaNazov.Properties)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbHomebanking.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUcetZahr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUcetAgenda.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSwift.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodBanky.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCisloUctu.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUcetNazov.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 365);
			this.pnlButtons.Size = new System.Drawing.Size(308, 33);
			// 
			// btnStorno
			// 
			this.btnStorno.Location = new System.Drawing.Point(198, 5);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(103, 5);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(210, 101);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(35, 13);
			this.label10.TabIndex = 40;
			this.label10.Text = "IBAN:";
			// 
			// chkDefault
			// 
			this.chkDefault.Location = new System.Drawing.Point(13, 143);
			this.chkDefault.Name = "chkDefault";
			this.chkDefault.Properties.Caption = "Default";
			this.chkDefault.Size = new System.Drawing.Size(272, 19);
			this.chkDefault.TabIndex = 43;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Location = new System.Drawing.Point(5, 218);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.tabBankAddress;
			this.xtraTabControl1.Size = new System.Drawing.Size(299, 138);
			this.xtraTabControl1.TabIndex = 42;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBankAddress,
            this.xtraTabPage2});
			// 
			// tabBankAddress
			// 
			this.tabBankAddress.Controls.Add(this.txtBankaStat);
			this.tabBankAddress.Controls.Add(this.label15);
			this.tabBankAddress.Controls.Add(this.txtBankaMesto);
			this.tabBankAddress.Controls.Add(this.label14);
			this.tabBankAddress.Controls.Add(this.txtBankaUlica);
			this.tabBankAddress.Controls.Add(this.label13);
			this.tabBankAddress.Controls.Add(this.txtBankaNazov);
			this.tabBankAddress.Controls.Add(this.label12);
			this.tabBankAddress.Name = "tabBankAddress";
			this.tabBankAddress.Size = new System.Drawing.Size(292, 109);
			this.tabBankAddress.Text = "Adresa banky";
			// 
			// txtBankaStat
			// 
			this.txtBankaStat.EnterMoveNextControl = true;
			this.txtBankaStat.Location = new System.Drawing.Point(76, 87);
			this.txtBankaStat.Name = "txtBankaStat";
			this.txtBankaStat.Properties.MaxLength = 30;
			this.txtBankaStat.Size = new System.Drawing.Size(210, 20);
			this.txtBankaStat.TabIndex = 29;
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(5, 90);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(63, 13);
			this.label15.TabIndex = 33;
			this.label15.Text = "Štát banky:";
			// 
			// txtBankaMesto
			// 
			this.txtBankaMesto.EnterMoveNextControl = true;
			this.txtBankaMesto.Location = new System.Drawing.Point(76, 59);
			this.txtBankaMesto.Name = "txtBankaMesto";
			this.txtBankaMesto.Properties.MaxLength = 40;
			this.txtBankaMesto.Size = new System.Drawing.Size(210, 20);
			this.txtBankaMesto.TabIndex = 28;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(5, 62);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(72, 13);
			this.label14.TabIndex = 32;
			this.label14.Text = "Mesto banky:";
			// 
			// txtBankaUlica
			// 
			this.txtBankaUlica.EnterMoveNextControl = true;
			this.txtBankaUlica.Location = new System.Drawing.Point(76, 31);
			this.txtBankaUlica.Name = "txtBankaUlica";
			this.txtBankaUlica.Properties.MaxLength = 40;
			this.txtBankaUlica.Size = new System.Drawing.Size(210, 20);
			this.txtBankaUlica.TabIndex = 27;
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(5, 34);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(65, 13);
			this.label13.TabIndex = 31;
			this.label13.Text = "Ulica banky:";
			// 
			// txtBankaNazov
			// 
			this.txtBankaNazov.EnterMoveNextControl = true;
			this.txtBankaNazov.Location = new System.Drawing.Point(76, 3);
			this.txtBankaNazov.Name = "txtBankaNazov";
			this.txtBankaNazov.Properties.MaxLength = 50;
			this.txtBankaNazov.Size = new System.Drawing.Size(210, 20);
			this.txtBankaNazov.TabIndex = 26;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(5, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(73, 13);
			this.label12.TabIndex = 30;
			this.label12.Text = "Názov banky:";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.cmbHomebanking);
			this.xtraTabPage2.Controls.Add(this.label16);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(292, 109);
			this.xtraTabPage2.Text = "Homebanking";
			// 
			// cmbHomebanking
			// 
			this.cmbHomebanking.Location = new System.Drawing.Point(13, 33);
			this.cmbHomebanking.Name = "cmbHomebanking";
			this.cmbHomebanking.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbHomebanking.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbHomebanking.Size = new System.Drawing.Size(269, 20);
			this.cmbHomebanking.TabIndex = 0;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(10, 17);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(119, 13);
			this.label16.TabIndex = 11;
			this.label16.Text = "Používať homebanking:";
			// 
			// txtIBAN
			// 
			this.txtIBAN.EnterMoveNextControl = true;
			this.txtIBAN.Location = new System.Drawing.Point(213, 117);
			this.txtIBAN.Name = "txtIBAN";
			this.txtIBAN.Properties.MaxLength = 34;
			this.txtIBAN.Size = new System.Drawing.Size(72, 20);
			this.txtIBAN.TabIndex = 34;
			// 
			// txtMena
			// 
			this.txtMena.EnterMoveNextControl = true;
			this.txtMena.Location = new System.Drawing.Point(167, 117);
			this.txtMena.Name = "txtMena";
			this.txtMena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMena.Properties.MaxLength = 3;
			this.txtMena.Size = new System.Drawing.Size(40, 20);
			this.txtMena.TabIndex = 31;
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(164, 101);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(37, 13);
			this.label11.TabIndex = 41;
			this.label11.Text = "Mena:";
			// 
			// chkUcetZahr
			// 
			this.chkUcetZahr.Location = new System.Drawing.Point(13, 168);
			this.chkUcetZahr.Name = "chkUcetZahr";
			this.chkUcetZahr.Properties.Caption = "Zahraničný účet";
			this.chkUcetZahr.Size = new System.Drawing.Size(272, 19);
			this.chkUcetZahr.TabIndex = 37;
			// 
			// chkUcetAgenda
			// 
			this.chkUcetAgenda.Location = new System.Drawing.Point(13, 193);
			this.chkUcetAgenda.Name = "chkUcetAgenda";
			this.chkUcetAgenda.Properties.Caption = "Účet agendy";
			this.chkUcetAgenda.Size = new System.Drawing.Size(272, 19);
			this.chkUcetAgenda.TabIndex = 36;
			// 
			// txtSwift
			// 
			this.txtSwift.EnterMoveNextControl = true;
			this.txtSwift.Location = new System.Drawing.Point(89, 117);
			this.txtSwift.Name = "txtSwift";
			this.txtSwift.Properties.MaxLength = 20;
			this.txtSwift.Size = new System.Drawing.Size(72, 20);
			this.txtSwift.TabIndex = 33;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(86, 101);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(43, 13);
			this.label9.TabIndex = 39;
			this.label9.Text = "SWIFT:";
			// 
			// txtKodBanky
			// 
			this.txtKodBanky.EnterMoveNextControl = true;
			this.txtKodBanky.Location = new System.Drawing.Point(14, 117);
			this.txtKodBanky.Name = "txtKodBanky";
			this.txtKodBanky.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtKodBanky.Properties.MaxLength = 10;
			this.txtKodBanky.Size = new System.Drawing.Size(72, 20);
			this.txtKodBanky.TabIndex = 30;
			this.txtKodBanky.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKodBanky_ButtonClick);
			// 
			// txtCisloUctu
			// 
			this.txtCisloUctu.EnterMoveNextControl = true;
			this.txtCisloUctu.Location = new System.Drawing.Point(14, 72);
			this.txtCisloUctu.Name = "txtCisloUctu";
			this.txtCisloUctu.Properties.MaxLength = 50;
			this.txtCisloUctu.Size = new System.Drawing.Size(275, 20);
			this.txtCisloUctu.TabIndex = 29;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(12, 56);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(57, 13);
			this.label8.TabIndex = 38;
			this.label8.Text = "Číslo účtu:";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(12, 101);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(61, 13);
			this.label7.TabIndex = 35;
			this.label7.Text = "Kód banky:";
			// 
			// txtUcetNazov
			// 
			this.txtUcetNazov.EnterMoveNextControl = true;
			this.txtUcetNazov.Location = new System.Drawing.Point(14, 23);
			this.txtUcetNazov.Name = "txtUcetNazov";
			this.txtUcetNazov.Properties.MaxLength = 30;
			this.txtUcetNazov.Size = new System.Drawing.Size(275, 20);
			this.txtUcetNazov.TabIndex = 28;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(11, 7);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(65, 13);
			this.label6.TabIndex = 32;
			this.label6.Text = "Názov účtu:";
			// 
			// frmKaAdresarAccounts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(308, 398);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.chkDefault);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.txtIBAN);
			this.Controls.Add(this.txtMena);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.chkUcetZahr);
			this.Controls.Add(this.chkUcetAgenda);
			this.Controls.Add(this.txtSwift);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.txtKodBanky);
			this.Controls.Add(this.txtCisloUctu);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.txtUcetNazov);
			this.Controls.Add(this.label6);
			this.Name = "frmKaAdresarAccounts";
			this.Text = "frmKaAdresarAccounts";
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.label6, 0);
			this.Controls.SetChildIndex(this.txtUcetNazov, 0);
			this.Controls.SetChildIndex(this.label7, 0);
			this.Controls.SetChildIndex(this.label8, 0);
			this.Controls.SetChildIndex(this.txtCisloUctu, 0);
			this.Controls.SetChildIndex(this.txtKodBanky, 0);
			this.Controls.SetChildIndex(this.label9, 0);
			this.Controls.SetChildIndex(this.txtSwift, 0);
			this.Controls.SetChildIndex(this.chkUcetAgenda, 0);
			this.Controls.SetChildIndex(this.chkUcetZahr, 0);
			this.Controls.SetChildIndex(this.label11, 0);
			this.Controls.SetChildIndex(this.txtMena, 0);
			this.Controls.SetChildIndex(this.txtIBAN, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			this.Controls.SetChildIndex(this.chkDefault, 0);
			this.Controls.SetChildIndex(this.label10, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkDefault.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.tabBankAddress.ResumeLayout(false);
			this.tabBankAddress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaStat.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaMesto.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaUlica.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBankaNazov.Properties)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			this.xtraTabPage2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbHomebanking.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIBAN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUcetZahr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkUcetAgenda.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSwift.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtKodBanky.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCisloUctu.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUcetNazov.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Label label10;
		public DevExpress.XtraEditors.CheckEdit chkDefault;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage tabBankAddress;
		public DevExpress.XtraEditors.TextEdit txtBankaStat;
		private System.Windows.Forms.Label label15;
		public DevExpress.XtraEditors.TextEdit txtBankaMesto;
		private System.Windows.Forms.Label label14;
		public DevExpress.XtraEditors.TextEdit txtBankaUlica;
		private System.Windows.Forms.Label label13;
		public DevExpress.XtraEditors.TextEdit txtBankaNazov;
		private System.Windows.Forms.Label label12;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		public Brimezo.GUI.Controls.ComboboxEx cmbHomebanking;
		private System.Windows.Forms.Label label16;
		public DevExpress.XtraEditors.TextEdit txtIBAN;
		public DevExpress.XtraEditors.TextEdit txtMena;
		private System.Windows.Forms.Label label11;
		public DevExpress.XtraEditors.CheckEdit chkUcetZahr;
		public DevExpress.XtraEditors.CheckEdit chkUcetAgenda;
		public DevExpress.XtraEditors.TextEdit txtSwift;
		private System.Windows.Forms.Label label9;
		public DevExpress.XtraEditors.ButtonEdit txtKodBanky;
		public DevExpress.XtraEditors.TextEdit txtCisloUctu;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		public DevExpress.XtraEditors.TextEdit txtUcetNazov;
		private System.Windows.Forms.Label label6;
	}
}
