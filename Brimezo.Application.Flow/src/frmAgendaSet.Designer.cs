namespace Brimezo.Application.Flow
{
    partial class frmAgendaSet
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabSettingControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabBasic = new DevExpress.XtraTab.XtraTabPage();
            this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
            this.tabUser = new DevExpress.XtraTab.XtraTabPage();
            this.bntClearWorkplace = new DevExpress.XtraEditors.SimpleButton();
            this.cmbSkinName = new Brimezo.GUI.Controls.ComboboxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSkin = new Brimezo.GUI.Controls.ComboboxEx();
            this.tabGlobalSet = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlCurrency = new DevExpress.XtraTab.XtraTabControl();
            this.tabCurrency = new DevExpress.XtraTab.XtraTabPage();
            this.cmbNationalBank = new Brimezo.GUI.Controls.ComboboxEx();
            this.txtMena = new DevExpress.XtraEditors.TextEdit();
            this.btnMeny = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.chkUseUICache = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabSettingControl)).BeginInit();
            this.tabSettingControl.SuspendLayout();
            this.tabBasic.SuspendLayout();
            this.tabUser.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkinName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkin.Properties)).BeginInit();
            this.tabGlobalSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCurrency)).BeginInit();
            this.ctrlCurrency.SuspendLayout();
            this.tabCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNationalBank.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseUICache.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 258);
            this.pnlButtons.Size = new System.Drawing.Size(453, 33);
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
            // tabSettingControl
            // 
            this.tabSettingControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSettingControl.Location = new System.Drawing.Point(0, 0);
            this.tabSettingControl.Name = "tabSettingControl";
            this.tabSettingControl.SelectedTabPage = this.tabBasic;
            this.tabSettingControl.Size = new System.Drawing.Size(453, 258);
            this.tabSettingControl.TabIndex = 4;
            this.tabSettingControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabBasic,
            this.tabUser,
            this.tabGlobalSet});
            this.tabSettingControl.Click += new System.EventHandler(this.tabSettingControl_Click);
            // 
            // tabBasic
            // 
            this.tabBasic.Controls.Add(this.Adresa);
            this.tabBasic.Name = "tabBasic";
            this.tabBasic.Size = new System.Drawing.Size(444, 227);
            this.tabBasic.Text = "Základné údaje";
            // 
            // Adresa
            // 
            this.Adresa.AutoSize = true;
            this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Adresa.BorderSize = 5;
            this.Adresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adresa.CityVisible = true;
            this.Adresa.CountryVisible = true;
            this.Adresa.Dock = System.Windows.Forms.DockStyle.Top;
            this.Adresa.FullName = "";
            this.Adresa.FullNameVisible = true;
            this.Adresa.HeaderText = "Základné iniciály";
            this.Adresa.LabelFullName = "Názov agendy";
            this.Adresa.Location = new System.Drawing.Point(0, 0);
            this.Adresa.Margin = new System.Windows.Forms.Padding(5);
            this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
            this.Adresa.Name = "Adresa";
            this.Adresa.PostalCodeVisible = true;
            this.Adresa.RefID = ((long)(-1));
            this.Adresa.Size = new System.Drawing.Size(444, 212);
            this.Adresa.StreetVisible = true;
            this.Adresa.TabIndex = 0;
            // 
            // tabUser
            // 
            this.tabUser.Controls.Add(this.chkUseUICache);
            this.tabUser.Controls.Add(this.bntClearWorkplace);
            this.tabUser.Controls.Add(this.cmbSkinName);
            this.tabUser.Controls.Add(this.label1);
            this.tabUser.Controls.Add(this.cmbSkin);
            this.tabUser.Name = "tabUser";
            this.tabUser.Size = new System.Drawing.Size(444, 227);
            this.tabUser.Text = "Užívateľské nastavenia";
            // 
            // bntClearWorkplace
            // 
            this.bntClearWorkplace.Location = new System.Drawing.Point(24, 77);
            this.bntClearWorkplace.Name = "bntClearWorkplace";
            this.bntClearWorkplace.Size = new System.Drawing.Size(397, 27);
            this.bntClearWorkplace.TabIndex = 11;
            this.bntClearWorkplace.Text = "Vyčisti pracovný priestor";
            this.bntClearWorkplace.Click += new System.EventHandler(this.bntClearWorkplace_Click);
            //
            // cmbSkinName
            // 
            this.cmbSkinName.EnterMoveNextControl = true;
            this.cmbSkinName.Location = new System.Drawing.Point(276, 17);
            this.cmbSkinName.Name = "cmbSkinName";
            this.cmbSkinName.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSkinName.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSkinName.Size = new System.Drawing.Size(145, 20);
            this.cmbSkinName.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Vzhľad programu:";
            // 
            // cmbSkin
            // 
            this.cmbSkin.EnterMoveNextControl = true;
            this.cmbSkin.Location = new System.Drawing.Point(119, 17);
            this.cmbSkin.Name = "cmbSkin";
            this.cmbSkin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSkin.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbSkin.Size = new System.Drawing.Size(151, 20);
            this.cmbSkin.TabIndex = 0;
            this.cmbSkin.SelectedIndexChanged += new System.EventHandler(this.cmbSkin_SelectedIndexChanged);
            // 
            // tabGlobalSet
            // 
            this.tabGlobalSet.Controls.Add(this.ctrlCurrency);
            this.tabGlobalSet.Name = "tabGlobalSet";
            this.tabGlobalSet.Size = new System.Drawing.Size(444, 227);
            this.tabGlobalSet.Text = "Globálne nastavenia";
            // 
            // ctrlCurrency
            // 
            this.ctrlCurrency.Location = new System.Drawing.Point(3, 3);
            this.ctrlCurrency.Name = "ctrlCurrency";
            this.ctrlCurrency.SelectedTabPage = this.tabCurrency;
            this.ctrlCurrency.Size = new System.Drawing.Size(435, 222);
            this.ctrlCurrency.TabIndex = 6;
            this.ctrlCurrency.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabCurrency});
            // 
            // tabCurrency
            // 
            this.tabCurrency.Controls.Add(this.cmbNationalBank);
            this.tabCurrency.Controls.Add(this.txtMena);
            this.tabCurrency.Controls.Add(this.btnMeny);
            this.tabCurrency.Controls.Add(this.label3);
            this.tabCurrency.Controls.Add(this.label2);
            this.tabCurrency.Name = "tabCurrency";
            this.tabCurrency.Size = new System.Drawing.Size(426, 191);
            this.tabCurrency.Text = "Mena a kurzový lístok";
            // 
            // cmbNationalBank
            // 
            this.cmbNationalBank.Location = new System.Drawing.Point(225, 29);
            this.cmbNationalBank.Name = "cmbNationalBank";
            this.cmbNationalBank.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNationalBank.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNationalBank.Size = new System.Drawing.Size(186, 20);
            this.cmbNationalBank.TabIndex = 12;
            // 
            // txtMena
            // 
            this.txtMena.Enabled = false;
            this.txtMena.Location = new System.Drawing.Point(6, 29);
            this.txtMena.Name = "txtMena";
            this.txtMena.Size = new System.Drawing.Size(110, 20);
            this.txtMena.TabIndex = 11;
            // 
            // btnMeny
            // 
            this.btnMeny.Location = new System.Drawing.Point(122, 29);
            this.btnMeny.Name = "btnMeny";
            this.btnMeny.Size = new System.Drawing.Size(86, 20);
            this.btnMeny.TabIndex = 10;
            this.btnMeny.Text = "Zmeň menu";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(222, 13);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(151, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Sťahovanie kurzových lístkov:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "Domáca mena:";
            // 
            // chkUseUICache
            // 
            this.chkUseUICache.Location = new System.Drawing.Point(22, 52);
            this.chkUseUICache.Name = "chkUseUICache";
            this.chkUseUICache.Properties.Caption = "# use ui cache";
            this.chkUseUICache.Size = new System.Drawing.Size(399, 19);
            this.chkUseUICache.TabIndex = 12;
            // 
            // frmAgendaSet
            // 
            this.ClientSize = new System.Drawing.Size(453, 291);
            this.Controls.Add(this.tabSettingControl);
            this.Name = "frmAgendaSet";
            this.Text = "Nastavenie agendy";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAgendaSet_FormClosing);
            this.Load += new System.EventHandler(this.frmAgendaSet_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tabSettingControl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabSettingControl)).EndInit();
            this.tabSettingControl.ResumeLayout(false);
            this.tabBasic.ResumeLayout(false);
            this.tabBasic.PerformLayout();
            this.tabUser.ResumeLayout(false);
            this.tabUser.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkinName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSkin.Properties)).EndInit();
            this.tabGlobalSet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ctrlCurrency)).EndInit();
            this.ctrlCurrency.ResumeLayout(false);
            this.tabCurrency.ResumeLayout(false);
            this.tabCurrency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNationalBank.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseUICache.Properties)).EndInit();
            this.ResumeLayout(false);

        }        

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabSettingControl;
        private DevExpress.XtraTab.XtraTabPage tabBasic;
        public Controls.AddressEdit Adresa;
        private DevExpress.XtraTab.XtraTabPage tabUser;
        private System.Windows.Forms.Label label1;
        public GUI.Controls.ComboboxEx cmbSkin;
        public GUI.Controls.ComboboxEx cmbSkinName;
        private DevExpress.XtraTab.XtraTabPage tabGlobalSet;
        private DevExpress.XtraTab.XtraTabControl ctrlCurrency;
        private DevExpress.XtraTab.XtraTabPage tabCurrency;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.SimpleButton btnMeny;
        public GUI.Controls.ComboboxEx cmbNationalBank;
        public DevExpress.XtraEditors.TextEdit txtMena;
        public DevExpress.XtraEditors.SimpleButton bntClearWorkplace;
        public DevExpress.XtraEditors.CheckEdit chkUseUICache;
    }
}
