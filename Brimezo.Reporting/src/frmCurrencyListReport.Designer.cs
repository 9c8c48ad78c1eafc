namespace Brimezo.Reporting
{
    partial class frmCurrencyListReport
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
            this.chkOnlyCurrency = new DevExpress.XtraEditors.CheckEdit();
            this.cmbCurrency = new Brimezo.Application.Flow.Controls.CurrencyCombo();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).BeginInit();
            this.PrinterTabControl.SuspendLayout();
            this.pageDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).BeginInit();
            this.pageDataFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pageDataFilter
            // 
            this.pageDataFilter.Controls.Add(this.cmbCurrency);
            this.pageDataFilter.Controls.Add(this.chkOnlyCurrency);
            // 
            // chkOnlyCurrency
            // 
            this.chkOnlyCurrency.Location = new System.Drawing.Point(12, 17);
            this.chkOnlyCurrency.Name = "chkOnlyCurrency";
            this.chkOnlyCurrency.Properties.Caption = "Len vybraná mena";
            this.chkOnlyCurrency.Size = new System.Drawing.Size(281, 19);
            this.chkOnlyCurrency.TabIndex = 0;
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.Location = new System.Drawing.Point(14, 42);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbCurrency.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbCurrency.Size = new System.Drawing.Size(120, 20);
            this.cmbCurrency.TabIndex = 1;
            // 
            // frmCurrencyListReport
            // 
            this.Name = "frmCurrencyListReport";
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).EndInit();
            this.PrinterTabControl.ResumeLayout(false);
            this.pageDateFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).EndInit();
            this.pageDataFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOnlyCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevExpress.XtraEditors.CheckEdit chkOnlyCurrency;
        public Brimezo.Application.Flow.Controls.CurrencyCombo cmbCurrency;
    }
}
