namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaBudgets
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
            this.label1 = new System.Windows.Forms.Label();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbBudgetType = new Brimezo.GUI.Controls.ComboboxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbEra = new Brimezo.GUI.Controls.ComboboxEx();
            this.lblBalance = new System.Windows.Forms.Label();
            this.tabsets = new DevExpress.XtraTab.XtraTabControl();
            this.pageItems = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBudgetType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEra.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).BeginInit();
            this.tabsets.SuspendLayout();
            this.pageItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 387);
            this.pnlButtons.Size = new System.Drawing.Size(600, 33);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(505, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(410, 5);
            this.btnOK.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Názov:";
            // 
            // txtName
            // 
            this.txtName.EnterMoveNextControl = true;
            this.txtName.Location = new System.Drawing.Point(12, 28);
            this.txtName.Name = "txtName";
            this.txtName.Properties.MaxLength = 100;
            this.txtName.Size = new System.Drawing.Size(250, 20);
            this.txtName.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(272, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Periodicita:";
            // 
            // cmbBudgetType
            // 
            this.cmbBudgetType.Location = new System.Drawing.Point(272, 28);
            this.cmbBudgetType.Name = "cmbBudgetType";
            this.cmbBudgetType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBudgetType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBudgetType.Size = new System.Drawing.Size(110, 20);
            this.cmbBudgetType.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(392, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(28, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Rok:";
            // 
            // cmbYear
            // 
            this.cmbYear.EnterMoveNextControl = true;
            this.cmbYear.Location = new System.Drawing.Point(392, 28);
            this.cmbYear.Name = "cmbYear";
            this.cmbYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbYear.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbYear.Size = new System.Drawing.Size(70, 20);
            this.cmbYear.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(472, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Obdobie:";
            // 
            // cmbEra
            // 
            this.cmbEra.Location = new System.Drawing.Point(472, 28);
            this.cmbEra.Name = "cmbEra";
            this.cmbEra.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbEra.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbEra.Size = new System.Drawing.Size(116, 20);
            this.cmbEra.TabIndex = 3;
            // 
            // lblBalance
            // 
            this.lblBalance.AutoSize = true;
            this.lblBalance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblBalance.Location = new System.Drawing.Point(12, 58);
            this.lblBalance.Name = "lblBalance";
            this.lblBalance.Size = new System.Drawing.Size(200, 13);
            this.lblBalance.TabIndex = 10;
            this.lblBalance.Text = "";
            // 
            // tabsets
            // 
            this.tabsets.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabsets.Location = new System.Drawing.Point(12, 82);
            this.tabsets.Name = "tabsets";
            this.tabsets.SelectedTabPage = this.pageItems;
            this.tabsets.Size = new System.Drawing.Size(576, 300);
            this.tabsets.TabIndex = 4;
            this.tabsets.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageItems});
            // 
            // pageItems
            // 
            this.pageItems.Name = "pageItems";
            this.pageItems.Size = new System.Drawing.Size(567, 269);
            this.pageItems.Text = "Položky rozpočtu";
            // 
            // frmKaBudgets
            // 
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbBudgetType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbYear);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbEra);
            this.Controls.Add(this.lblBalance);
            this.Controls.Add(this.tabsets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimumSize = new System.Drawing.Size(606, 452);
            this.Name = "frmKaBudgets";
            this.Text = "Rozpočet";
            this.Load += new System.EventHandler(this.frmKaBudgets_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tabsets, 0);
            this.Controls.SetChildIndex(this.lblBalance, 0);
            this.Controls.SetChildIndex(this.cmbEra, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.cmbYear, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cmbBudgetType, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtName, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBudgetType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbEra.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).EndInit();
            this.tabsets.ResumeLayout(false);
            this.pageItems.ResumeLayout(false);
            this.pageItems.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.Label label2;
        public Brimezo.GUI.Controls.ComboboxEx cmbBudgetType;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.ComboBoxEdit cmbYear;
        private System.Windows.Forms.Label label4;
        public Brimezo.GUI.Controls.ComboboxEx cmbEra;
        public System.Windows.Forms.Label lblBalance;
        private DevExpress.XtraTab.XtraTabControl tabsets;
        public DevExpress.XtraTab.XtraTabPage pageItems;
    }
}
