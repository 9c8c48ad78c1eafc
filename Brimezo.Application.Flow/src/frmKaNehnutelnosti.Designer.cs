namespace Brimezo.Application.Flow
{
    partial class frmKaNehnutelnosti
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
            this.tabsets = new DevExpress.XtraTab.XtraTabControl();
            this.pageBasicData = new DevExpress.XtraTab.XtraTabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKod = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPopis = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbDruhNehnutelnosti = new Brimezo.GUI.Controls.ComboboxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbVlastnictvo = new Brimezo.GUI.Controls.ComboboxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.txtKataster = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtLV = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtParcela = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.cmbKultura = new Brimezo.GUI.Controls.ComboboxEx();
            this.label9 = new System.Windows.Forms.Label();
            this.txtRozloha = new DevExpress.XtraEditors.SpinEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtEvCislo = new DevExpress.XtraEditors.TextEdit();
            this.pageAddress = new DevExpress.XtraTab.XtraTabPage();
            this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).BeginInit();
            this.tabsets.SuspendLayout();
            this.pageBasicData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhNehnutelnosti.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVlastnictvo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKataster.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLV.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcela.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKultura.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRozloha.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvCislo.Properties)).BeginInit();
            this.pageAddress.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 295);
            this.pnlButtons.Size = new System.Drawing.Size(414, 33);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(319, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(224, 5);
            this.btnOK.TabIndex = 0;
            // 
            // tabsets
            // 
            this.tabsets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsets.Location = new System.Drawing.Point(0, 0);
            this.tabsets.Name = "tabsets";
            this.tabsets.SelectedTabPage = this.pageBasicData;
            this.tabsets.Size = new System.Drawing.Size(414, 295);
            this.tabsets.TabIndex = 0;
            this.tabsets.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageBasicData,
            this.pageAddress});
            // 
            // pageBasicData
            // 
            this.pageBasicData.Controls.Add(this.label1);
            this.pageBasicData.Controls.Add(this.txtKod);
            this.pageBasicData.Controls.Add(this.label2);
            this.pageBasicData.Controls.Add(this.txtPopis);
            this.pageBasicData.Controls.Add(this.label3);
            this.pageBasicData.Controls.Add(this.cmbDruhNehnutelnosti);
            this.pageBasicData.Controls.Add(this.label4);
            this.pageBasicData.Controls.Add(this.cmbVlastnictvo);
            this.pageBasicData.Controls.Add(this.label5);
            this.pageBasicData.Controls.Add(this.txtKataster);
            this.pageBasicData.Controls.Add(this.label6);
            this.pageBasicData.Controls.Add(this.txtLV);
            this.pageBasicData.Controls.Add(this.label7);
            this.pageBasicData.Controls.Add(this.txtParcela);
            this.pageBasicData.Controls.Add(this.label8);
            this.pageBasicData.Controls.Add(this.cmbKultura);
            this.pageBasicData.Controls.Add(this.label9);
            this.pageBasicData.Controls.Add(this.txtRozloha);
            this.pageBasicData.Controls.Add(this.label10);
            this.pageBasicData.Controls.Add(this.txtEvCislo);
            this.pageBasicData.Name = "pageBasicData";
            this.pageBasicData.Size = new System.Drawing.Size(405, 264);
            this.pageBasicData.Text = "Základné údaje";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "Kód:";
            // 
            // txtKod
            // 
            this.txtKod.EnterMoveNextControl = true;
            this.txtKod.Location = new System.Drawing.Point(9, 28);
            this.txtKod.Name = "txtKod";
            this.txtKod.Properties.MaxLength = 100;
            this.txtKod.Size = new System.Drawing.Size(120, 20);
            this.txtKod.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(139, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "Názov:";
            // 
            // txtPopis
            // 
            this.txtPopis.EnterMoveNextControl = true;
            this.txtPopis.Location = new System.Drawing.Point(139, 28);
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Properties.MaxLength = 100;
            this.txtPopis.Size = new System.Drawing.Size(256, 20);
            this.txtPopis.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(33, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "Druh:";
            // 
            // cmbDruhNehnutelnosti
            // 
            this.cmbDruhNehnutelnosti.Location = new System.Drawing.Point(9, 72);
            this.cmbDruhNehnutelnosti.Name = "cmbDruhNehnutelnosti";
            this.cmbDruhNehnutelnosti.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDruhNehnutelnosti.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDruhNehnutelnosti.Size = new System.Drawing.Size(185, 20);
            this.cmbDruhNehnutelnosti.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(210, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 13);
            this.label4.TabIndex = 23;
            this.label4.Text = "Vlastníctvo:";
            // 
            // cmbVlastnictvo
            // 
            this.cmbVlastnictvo.Location = new System.Drawing.Point(210, 72);
            this.cmbVlastnictvo.Name = "cmbVlastnictvo";
            this.cmbVlastnictvo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbVlastnictvo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbVlastnictvo.Size = new System.Drawing.Size(185, 20);
            this.cmbVlastnictvo.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(9, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(104, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "Katastrálne územie:";
            // 
            // txtKataster
            // 
            this.txtKataster.EnterMoveNextControl = true;
            this.txtKataster.Location = new System.Drawing.Point(9, 116);
            this.txtKataster.Name = "txtKataster";
            this.txtKataster.Properties.MaxLength = 100;
            this.txtKataster.Size = new System.Drawing.Size(185, 20);
            this.txtKataster.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(210, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 13);
            this.label6.TabIndex = 25;
            this.label6.Text = "List vlastníctva:";
            // 
            // txtLV
            // 
            this.txtLV.EnterMoveNextControl = true;
            this.txtLV.Location = new System.Drawing.Point(210, 116);
            this.txtLV.Name = "txtLV";
            this.txtLV.Properties.MaxLength = 100;
            this.txtLV.Size = new System.Drawing.Size(185, 20);
            this.txtLV.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 144);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(46, 13);
            this.label7.TabIndex = 26;
            this.label7.Text = "Parcela:";
            // 
            // txtParcela
            // 
            this.txtParcela.EnterMoveNextControl = true;
            this.txtParcela.Location = new System.Drawing.Point(9, 160);
            this.txtParcela.Name = "txtParcela";
            this.txtParcela.Properties.MaxLength = 100;
            this.txtParcela.Size = new System.Drawing.Size(185, 20);
            this.txtParcela.TabIndex = 6;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(210, 144);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(78, 13);
            this.label8.TabIndex = 27;
            this.label8.Text = "Druh pozemku:";
            // 
            // cmbKultura
            // 
            this.cmbKultura.Location = new System.Drawing.Point(210, 160);
            this.cmbKultura.Name = "cmbKultura";
            this.cmbKultura.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKultura.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbKultura.Size = new System.Drawing.Size(185, 20);
            this.cmbKultura.TabIndex = 7;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "Rozloha (m²):";
            // 
            // txtRozloha
            // 
            this.txtRozloha.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRozloha.EnterMoveNextControl = true;
            this.txtRozloha.Location = new System.Drawing.Point(9, 204);
            this.txtRozloha.Name = "txtRozloha";
            this.txtRozloha.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtRozloha.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtRozloha.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRozloha.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtRozloha.Properties.Mask.EditMask = "### ##0.00";
            this.txtRozloha.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtRozloha.Size = new System.Drawing.Size(120, 20);
            this.txtRozloha.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(210, 188);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(87, 13);
            this.label10.TabIndex = 29;
            this.label10.Text = "Evidenčné číslo:";
            // 
            // txtEvCislo
            // 
            this.txtEvCislo.EnterMoveNextControl = true;
            this.txtEvCislo.Location = new System.Drawing.Point(210, 204);
            this.txtEvCislo.Name = "txtEvCislo";
            this.txtEvCislo.Properties.MaxLength = 50;
            this.txtEvCislo.Size = new System.Drawing.Size(185, 20);
            this.txtEvCislo.TabIndex = 9;
            // 
            // pageAddress
            // 
            this.pageAddress.Controls.Add(this.Adresa);
            this.pageAddress.Name = "pageAddress";
            this.pageAddress.Size = new System.Drawing.Size(405, 264);
            this.pageAddress.Text = "Adresa";
            // 
            // Adresa
            // 
            this.Adresa.AutoSize = true;
            this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Adresa.BorderSize = 5;
            this.Adresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adresa.CityVisible = true;
            this.Adresa.CountryVisible = true;
            this.Adresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adresa.FullName = "";
            this.Adresa.FullNameVisible = false;
            this.Adresa.HeaderText = "";
            this.Adresa.LabelFullName = "";
            this.Adresa.Location = new System.Drawing.Point(0, 0);
            this.Adresa.Margin = new System.Windows.Forms.Padding(5);
            this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
            this.Adresa.Name = "Adresa";
            this.Adresa.PostalCodeVisible = true;
            this.Adresa.RefID = ((long)(-1));
            this.Adresa.Size = new System.Drawing.Size(405, 264);
            this.Adresa.StreetVisible = true;
            this.Adresa.TabIndex = 0;
            // 
            // frmKaNehnutelnosti
            // 
            this.ClientSize = new System.Drawing.Size(414, 328);
            this.Controls.Add(this.tabsets);
            this.MaximumSize = new System.Drawing.Size(420, 360);
            this.MinimumSize = new System.Drawing.Size(420, 360);
            this.Name = "frmKaNehnutelnosti";
            this.Text = "Nehnuteľnosť";
            this.Load += new System.EventHandler(this.frmKaNehnutelnosti_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tabsets, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).EndInit();
            this.tabsets.ResumeLayout(false);
            this.pageBasicData.ResumeLayout(false);
            this.pageBasicData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruhNehnutelnosti.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbVlastnictvo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKataster.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLV.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtParcela.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKultura.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRozloha.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvCislo.Properties)).EndInit();
            this.pageAddress.ResumeLayout(false);
            this.pageAddress.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabsets;
        private DevExpress.XtraTab.XtraTabPage pageBasicData;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtKod;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtPopis;
        private System.Windows.Forms.Label label3;
        public Brimezo.GUI.Controls.ComboboxEx cmbDruhNehnutelnosti;
        private System.Windows.Forms.Label label4;
        public Brimezo.GUI.Controls.ComboboxEx cmbVlastnictvo;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtKataster;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.TextEdit txtLV;
        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit txtParcela;
        private System.Windows.Forms.Label label8;
        public Brimezo.GUI.Controls.ComboboxEx cmbKultura;
        private System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.SpinEdit txtRozloha;
        private System.Windows.Forms.Label label10;
        public DevExpress.XtraEditors.TextEdit txtEvCislo;
        private DevExpress.XtraTab.XtraTabPage pageAddress;
        public Brimezo.Application.Flow.Controls.AddressEdit Adresa;
    }
}
