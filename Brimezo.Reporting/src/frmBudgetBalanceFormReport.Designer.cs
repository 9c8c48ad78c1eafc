namespace Brimezo.Reporting
{
    partial class frmBudgetBalanceFormReport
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
            this.cmbBudget = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.chkUseActual = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).BeginInit();
            this.PrinterTabControl.SuspendLayout();
            this.pageDateFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).BeginInit();
            this.pageDataFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBudget.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseActual.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pageDataFilter
            // 
            this.pageDataFilter.Controls.Add(this.chkUseActual);
            this.pageDataFilter.Controls.Add(this.cmbBudget);
            // 
            // cmbBudget
            // 
            this.cmbBudget.Location = new System.Drawing.Point(14, 17);
            this.cmbBudget.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbBudget.Name = "cmbBudget";
            this.cmbBudget.Size = new System.Drawing.Size(366, 20);
            this.cmbBudget.TabIndex = 0;
            // 
            // chkUseActual
            // 
            this.chkUseActual.Location = new System.Drawing.Point(12, 48);
            this.chkUseActual.Name = "chkUseActual";
            this.chkUseActual.Properties.Caption = "Aktuálne obdobie podľa druhu rozpočtu";
            this.chkUseActual.Size = new System.Drawing.Size(366, 19);
            this.chkUseActual.TabIndex = 1;
            // 
            // frmBudgetBalanceFormReport
            // 
            this.Name = "frmBudgetBalanceFormReport";
            ((System.ComponentModel.ISupportInitialize)(this.PrinterTabControl)).EndInit();
            this.PrinterTabControl.ResumeLayout(false);
            this.pageDateFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbReports.Properties)).EndInit();
            this.pageDataFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbBudget.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseActual.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbBudget;
        public DevExpress.XtraEditors.CheckEdit chkUseActual;
    }
}
