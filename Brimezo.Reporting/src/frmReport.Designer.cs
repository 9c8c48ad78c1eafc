namespace Brimezo.Reporting
{
    partial class frmReport
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Uvoľnenie všetkých použitých prostriedkov.
        /// </summary>
        /// <param name="disposing">ak je true, spravované prostriedky sa majú uvoľniť; inak false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && components != null )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Kód vygenerovaný pomocou Návrhára komponentov

        /// <summary> 
        /// Metóda vyžadovaná pre podporu Návrhára - neupravovať 
        /// obsah tejto metódy v editore kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblNazov = new DevExpress.XtraEditors.LabelControl();
            this.PrinterTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.pageReport = new DevExpress.XtraTab.XtraTabPage();
            this.cmbReports = new Brimezo.GUI.Controls.ComboboxEx();
            this.rgAction = new DevExpress.XtraEditors.RadioGroup();
            this.pageDateFilter = new DevExpress.XtraTab.XtraTabPage();
            this.chkDateFilter = new DevExpress.XtraEditors.CheckEdit();
            this.dateLimit = new Brimezo.GUI.Controls.DateLimit();
            this.pageDataFilter = new DevExpress.XtraTab.XtraTabPage();
            this.pnlButtons = new DevExpress.XtraEditors.PanelControl();
            this.btnStorno = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).BeginInit();
            this.PrinterTabControl.SuspendLayout();
            this.pageReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
            this.pageDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblNazov
            // 
            this.lblNazov.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblNazov.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblNazov.Location = new System.Drawing.Point(12, 12);
            this.lblNazov.Name = "lblNazov";
            this.lblNazov.Size = new System.Drawing.Size(380, 21);
            this.lblNazov.TabIndex = 0;
            this.lblNazov.Text = "#report";
            // 
            // PrinterTabControl
            // 
            this.PrinterTabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrinterTabControl.Location = new System.Drawing.Point(0, 40);
            this.PrinterTabControl.Name = "PrinterTabControl";
            this.PrinterTabControl.SelectedTabPage = this.pageReport;
            this.PrinterTabControl.Size = new System.Drawing.Size(404, 209);
            this.PrinterTabControl.TabIndex = 1;
            this.PrinterTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageReport,
            this.pageDateFilter,
            this.pageDataFilter});
            // 
            // pageReport
            // 
            this.pageReport.Controls.Add(this.rgAction);
            this.pageReport.Controls.Add(this.cmbReports);
            this.pageReport.Name = "pageReport";
            this.pageReport.Size = new System.Drawing.Size(395, 178);
            this.pageReport.Text = "key: menu.print";
            // 
            // cmbReports
            // 
            this.cmbReports.Location = new System.Drawing.Point(14, 17);
            this.cmbReports.Name = "cmbReports";
            this.cmbReports.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbReports.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbReports.Size = new System.Drawing.Size(366, 20);
            this.cmbReports.TabIndex = 0;
            // 
            // rgAction
            // 
            this.rgAction.EditValue = 0;
            this.rgAction.Location = new System.Drawing.Point(14, 50);
            this.rgAction.Name = "rgAction";
            this.rgAction.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Náhľad"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Upraviť zostavu"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Nová zostava"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "key: menu.print")});
            this.rgAction.Size = new System.Drawing.Size(366, 110);
            this.rgAction.TabIndex = 1;
            // 
            // pageDateFilter
            // 
            this.pageDateFilter.Controls.Add(this.dateLimit);
            this.pageDateFilter.Controls.Add(this.chkDateFilter);
            this.pageDateFilter.Name = "pageDateFilter";
            this.pageDateFilter.Size = new System.Drawing.Size(395, 178);
            this.pageDateFilter.Text = "key: report.datefilter";
            // 
            // chkDateFilter
            // 
            this.chkDateFilter.Location = new System.Drawing.Point(12, 17);
            this.chkDateFilter.Name = "chkDateFilter";
            this.chkDateFilter.Properties.Caption = "key: report.datefilter";
            this.chkDateFilter.Size = new System.Drawing.Size(281, 19);
            this.chkDateFilter.TabIndex = 0;
            // 
            // dateLimit
            // 
            this.dateLimit.Location = new System.Drawing.Point(14, 42);
            this.dateLimit.Name = "dateLimit";
            this.dateLimit.Size = new System.Drawing.Size(220, 21);
            this.dateLimit.TabIndex = 1;
            // 
            // pageDataFilter
            // 
            this.pageDataFilter.Name = "pageDataFilter";
            this.pageDataFilter.Size = new System.Drawing.Size(395, 178);
            this.pageDataFilter.Text = "key: report.datafilter";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnStorno);
            this.pnlButtons.Controls.Add(this.btnOK);
            this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlButtons.Location = new System.Drawing.Point(0, 249);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new System.Drawing.Size(404, 33);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnStorno
            // 
            this.btnStorno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(309, 5);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 1;
            this.btnStorno.Text = "key: app.cancel";
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(214, 5);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "key: app.continue";
            // 
            // frmReport
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(404, 282);
            this.Controls.Add(this.PrinterTabControl);
            this.Controls.Add(this.lblNazov);
            this.Controls.Add(this.pnlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).EndInit();
            this.PrinterTabControl.ResumeLayout(false);
            this.pageReport.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
            this.pageDateFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.LabelControl lblNazov;
        public DevExpress.XtraTab.XtraTabControl PrinterTabControl;
        public DevExpress.XtraTab.XtraTabPage pageReport;
        public Brimezo.GUI.Controls.ComboboxEx cmbReports;
        public DevExpress.XtraEditors.RadioGroup rgAction;
        public DevExpress.XtraTab.XtraTabPage pageDateFilter;
        public DevExpress.XtraEditors.CheckEdit chkDateFilter;
        public Brimezo.GUI.Controls.DateLimit dateLimit;
        public DevExpress.XtraTab.XtraTabPage pageDataFilter;
        public DevExpress.XtraEditors.PanelControl pnlButtons;
        public DevExpress.XtraEditors.SimpleButton btnStorno;
        public DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
