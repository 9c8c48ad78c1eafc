namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaBudgetItem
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
            this.cmbDetMoving = new Brimezo.GUI.Controls.ComboboxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbObject = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.cmbNoDETObject = new Brimezo.GUI.Controls.ComboboxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.ceAmount = new Brimezo.Application.Flow.Controls.CurrencyEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetMoving.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoDETObject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 220);
            this.pnlButtons.Size = new System.Drawing.Size(420, 33);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(325, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(230, 5);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Druh:";
            // 
            // cmbDetMoving
            // 
            this.cmbDetMoving.Location = new System.Drawing.Point(12, 28);
            this.cmbDetMoving.Name = "cmbDetMoving";
            this.cmbDetMoving.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDetMoving.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDetMoving.Size = new System.Drawing.Size(190, 20);
            this.cmbDetMoving.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(212, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Upresnenie:";
            // 
            // cmbObject
            // 
            this.cmbObject.AutoSize = true;
            this.cmbObject.Location = new System.Drawing.Point(212, 25);
            this.cmbObject.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbObject.Name = "cmbObject";
            this.cmbObject.Size = new System.Drawing.Size(196, 26);
            this.cmbObject.TabIndex = 1;
            this.cmbObject.Visible = false;
            // 
            // cmbNoDETObject
            // 
            this.cmbNoDETObject.Location = new System.Drawing.Point(212, 28);
            this.cmbNoDETObject.Name = "cmbNoDETObject";
            this.cmbNoDETObject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbNoDETObject.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbNoDETObject.Size = new System.Drawing.Size(196, 20);
            this.cmbNoDETObject.TabIndex = 2;
            this.cmbNoDETObject.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Názov:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(12, 76);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new System.Drawing.Size(396, 20);
            this.txtDescription.TabIndex = 3;
            // 
            // ceAmount
            // 
            this.ceAmount.CurrencyCode = "";
            this.ceAmount.CurrencyCount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceAmount.CurrencyDate = new System.DateTime(0L);
            this.ceAmount.CurrencyRate = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceAmount.DomesticAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceAmount.DomesticCurrencyCode = null;
            this.ceAmount.ForeignAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceAmount.Location = new System.Drawing.Point(12, 104);
            this.ceAmount.Name = "ceAmount";
            this.ceAmount.Size = new System.Drawing.Size(183, 107);
            this.ceAmount.TabIndex = 4;
            // 
            // frmKaBudgetItem
            // 
            this.ClientSize = new System.Drawing.Size(420, 253);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbDetMoving);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbObject);
            this.Controls.Add(this.cmbNoDETObject);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.ceAmount);
            this.MaximumSize = new System.Drawing.Size(426, 285);
            this.MinimumSize = new System.Drawing.Size(426, 285);
            this.Name = "frmKaBudgetItem";
            this.Text = "Položka rozpočtu";
            this.Load += new System.EventHandler(this.frmKaBudgetItem_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ceAmount, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cmbNoDETObject, 0);
            this.Controls.SetChildIndex(this.cmbObject, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmbDetMoving, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbDetMoving.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbNoDETObject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public Brimezo.GUI.Controls.ComboboxEx cmbDetMoving;
        private System.Windows.Forms.Label label2;
        public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbObject;
        public Brimezo.GUI.Controls.ComboboxEx cmbNoDETObject;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtDescription;
        public Brimezo.Application.Flow.Controls.CurrencyEdit ceAmount;
    }
}
