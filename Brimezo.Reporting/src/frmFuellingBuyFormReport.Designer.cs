namespace Brimezo.Reporting
{
    partial class frmFuellingBuyFormReport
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
            this.cmbFilterTransporter = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.chkOnlyTransport = new DevExpress.XtraEditors.CheckEdit();
            this.chkOnlyCash = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).BeginInit();
            this.PrinterTabControl.SuspendLayout();
            this.pageDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).BeginInit();
            this.pageDataFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterTransporter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyTransport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyCash.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // PrinterTabControl
            // 
            this.PrinterTabControl.Size = new System.Drawing.Size(524, 239);
            // 
            // pageDateFilter
            // 
            this.pageDateFilter.Size = new System.Drawing.Size(515, 208);
            this.pageDateFilter.Text = "key: report.datefilter";
            // 
            // lblNazov
            // 
            this.lblNazov.Size = new System.Drawing.Size(500, 21);
            // 
            // pageDataFilter
            // 
            this.pageDataFilter.Controls.Add(this.chkOnlyCash);
            this.pageDataFilter.Controls.Add(this.chkOnlyTransport);
            this.pageDataFilter.Controls.Add(this.cmbFilterTransporter);
            this.pageDataFilter.Size = new System.Drawing.Size(515, 208);
            this.pageDataFilter.Text = "key: report.datafilter";
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point( 0, 279 );
            this.pnlButtons.Size = new System.Drawing.Size( 524, 33 );
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(429, 5);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(334, 5);
            this.btnOK.Text = "key: app.continue";
            // 
            // cmbFilterTransporter
            // 
            this.cmbFilterTransporter.Location = new System.Drawing.Point( 14, 42 );
            this.cmbFilterTransporter.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbFilterTransporter.Name = "cmbFilterTransporter";
            this.cmbFilterTransporter.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.cmbFilterTransporter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.cmbFilterTransporter.Size = new System.Drawing.Size( 374, 20 );
            this.cmbFilterTransporter.TabIndex = 0;
            // 
            // chkOnlyTransport
            // 
            this.chkOnlyTransport.Location = new System.Drawing.Point( 12, 17 );
            this.chkOnlyTransport.Name = "chkOnlyTransport";
            this.chkOnlyTransport.Properties.Caption = "#onlyTransport";
            this.chkOnlyTransport.Size = new System.Drawing.Size( 281, 19 );
            this.chkOnlyTransport.TabIndex = 1;
            // 
            // chkOnlyCash
            // 
            this.chkOnlyCash.Location = new System.Drawing.Point( 12, 74 );
            this.chkOnlyCash.Name = "chkOnlyCash";
            this.chkOnlyCash.Properties.Caption = "#only cash";
            this.chkOnlyCash.Size = new System.Drawing.Size( 281, 19 );
            this.chkOnlyCash.TabIndex = 2;
            // 
            // frmFuellingBuyFormReport
            // 
            this.ClientSize = new System.Drawing.Size(524, 312);
            this.Name = "frmFuellingBuyFormReport";
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).EndInit();
            this.PrinterTabControl.ResumeLayout(false);
            this.pageDateFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).EndInit();
            this.pageDataFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFilterTransporter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyTransport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyCash.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbFilterTransporter;
        public DevExpress.XtraEditors.CheckEdit chkOnlyTransport;
        public DevExpress.XtraEditors.CheckEdit chkOnlyCash;
    }
}
