namespace Brimezo.Application.Flow
{
    partial class frmKaTransportCosts
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tabsets = new DevExpress.XtraTab.XtraTabControl();
            this.pageBasicData = new DevExpress.XtraTab.XtraTabPage();
            this.cmbType = new Brimezo.GUI.Controls.ComboboxEx();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.txtDatum = new DevExpress.XtraEditors.DateEdit();
            this.cmbTransporter = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.ceSuma = new Brimezo.Application.Flow.Controls.CurrencyEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pageGasStation = new DevExpress.XtraTab.XtraTabPage();
            this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).BeginInit();
            this.tabsets.SuspendLayout();
            this.pageBasicData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            this.pageGasStation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 301);
            this.pnlButtons.Size = new System.Drawing.Size(414, 33);
            this.pnlButtons.TabIndex = 0;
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tabsets
            // 
            this.tabsets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsets.Location = new System.Drawing.Point(0, 0);
            this.tabsets.Name = "tabsets";
            this.tabsets.SelectedTabPage = this.pageBasicData;
            this.tabsets.Size = new System.Drawing.Size(414, 301);
            this.tabsets.TabIndex = 40;
            this.tabsets.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageBasicData,
            this.pageGasStation});
            this.tabsets.Click += new System.EventHandler(this.tabsets_Click);
            // 
            // pageBasicData
            // 
            this.pageBasicData.Controls.Add(this.cmbType);
            this.pageBasicData.Controls.Add(this.label1);
            this.pageBasicData.Controls.Add(this.label8);
            this.pageBasicData.Controls.Add(this.txtDatum);
            this.pageBasicData.Controls.Add(this.cmbTransporter);
            this.pageBasicData.Controls.Add(this.txtPoznamka);
            this.pageBasicData.Controls.Add(this.ceSuma);
            this.pageBasicData.Controls.Add(this.label2);
            this.pageBasicData.Controls.Add(this.label5);
            this.pageBasicData.Name = "pageBasicData";
            this.pageBasicData.Size = new System.Drawing.Size(405, 270);
            this.pageBasicData.Text = "Údaje nákupu";
            // 
            // cmbType
            // 
            this.cmbType.Location = new System.Drawing.Point(9, 84);
            this.cmbType.Name = "cmbType";
            this.cmbType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbType.Size = new System.Drawing.Size(185, 20);
            this.cmbType.TabIndex = 82;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 81;
            this.label1.Text = "#type";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "#date";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDatum
            // 
            this.txtDatum.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
            this.txtDatum.EnterMoveNextControl = true;
            this.txtDatum.Location = new System.Drawing.Point(9, 143);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatum.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txtDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDatum.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txtDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatum.Size = new System.Drawing.Size(95, 20);
            this.txtDatum.TabIndex = 0;
            this.txtDatum.EditValueChanged += new System.EventHandler(this.txtDatum_EditValueChanged);
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.AutoSize = true;
            this.cmbTransporter.Location = new System.Drawing.Point(9, 28);
            this.cmbTransporter.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(386, 26);
            this.cmbTransporter.TabIndex = 80;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EnterMoveNextControl = true;
            this.txtPoznamka.Location = new System.Drawing.Point(9, 207);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.AcceptsReturn = false;
            this.txtPoznamka.Properties.MaxLength = 100;
            this.txtPoznamka.Size = new System.Drawing.Size(386, 58);
            this.txtPoznamka.TabIndex = 4;
            // 
            // ceSuma
            // 
            this.ceSuma.CurrencyCode = "";
            this.ceSuma.CurrencyCount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.CurrencyDate = new System.DateTime(((long)(0)));
            this.ceSuma.CurrencyRate = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.DomesticAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.DomesticCurrencyCode = null;
            this.ceSuma.ForeignAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.Location = new System.Drawing.Point(212, 87);
            this.ceSuma.Name = "ceSuma";
            this.ceSuma.Size = new System.Drawing.Size(183, 101);
            this.ceSuma.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Poznámka:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(6, 12);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Dopravný prostriedok:";
            // 
            // pageGasStation
            // 
            this.pageGasStation.Controls.Add(this.Adresa);
            this.pageGasStation.Name = "pageGasStation";
            this.pageGasStation.Size = new System.Drawing.Size(405, 270);
            this.pageGasStation.Text = "Čerpacia stanica";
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
            this.Adresa.FullNameVisible = true;
            this.Adresa.HeaderText = "Čerpacia stanica (predajca)";
            this.Adresa.LabelFullName = "Obchodné meno";
            this.Adresa.Location = new System.Drawing.Point(0, 0);
            this.Adresa.Margin = new System.Windows.Forms.Padding(5);
            this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
            this.Adresa.Name = "Adresa";
            this.Adresa.PostalCodeVisible = true;
            this.Adresa.RefID = ((long)(-1));
            this.Adresa.Size = new System.Drawing.Size(405, 270);
            this.Adresa.StreetVisible = true;
            this.Adresa.TabIndex = 74;
            // 
            // frmKaTransportCosts
            // 
            this.ClientSize = new System.Drawing.Size(414, 334);
            this.Controls.Add(this.tabsets);
            this.MaximumSize = new System.Drawing.Size(420, 360);
            this.MinimumSize = new System.Drawing.Size(420, 360);
            this.Name = "frmKaTransportCosts";
            this.Text = "# transport cost card";
            this.Load += new System.EventHandler(this.frmKaTransportCosts_Load);
            this.Activated += new System.EventHandler(this.frmKaTransportCosts_Activated);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tabsets, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).EndInit();
            this.tabsets.ResumeLayout(false);
            this.pageBasicData.ResumeLayout(false);
            this.pageBasicData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            this.pageGasStation.ResumeLayout(false);
            this.pageGasStation.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabPage pageBasicData;
        private DevExpress.XtraTab.XtraTabPage pageGasStation;
        public DevExpress.XtraTab.XtraTabControl tabsets;
        public DevExpress.XtraEditors.MemoEdit txtPoznamka;
        public Brimezo.Application.Flow.Controls.CurrencyEdit ceSuma;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.DateEdit txtDatum;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label5;
        public Brimezo.Application.Flow.Controls.AddressEdit Adresa;
        public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbTransporter;
        private System.Windows.Forms.Label label1;
        public Brimezo.GUI.Controls.ComboboxEx cmbType;
    }
}
