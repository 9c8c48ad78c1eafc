namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaAmount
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
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.ceAmount = new Brimezo.Application.Flow.Controls.CurrencyEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 170);
            this.pnlButtons.Size = new System.Drawing.Size(300, 33);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(205, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 5);
            this.btnOK.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Názov:";
            // 
            // txtDescription
            // 
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(12, 28);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new System.Drawing.Size(276, 20);
            this.txtDescription.TabIndex = 0;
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
            this.ceAmount.Location = new System.Drawing.Point(12, 56);
            this.ceAmount.Name = "ceAmount";
            this.ceAmount.Size = new System.Drawing.Size(183, 107);
            this.ceAmount.TabIndex = 1;
            // 
            // frmKaAmount
            // 
            this.ClientSize = new System.Drawing.Size(300, 203);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.ceAmount);
            this.MaximumSize = new System.Drawing.Size(306, 235);
            this.MinimumSize = new System.Drawing.Size(306, 235);
            this.Name = "frmKaAmount";
            this.Text = "Suma plnenia";
            this.Load += new System.EventHandler(this.frmKaAmount_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.ceAmount, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtDescription;
        public Brimezo.Application.Flow.Controls.CurrencyEdit ceAmount;
    }
}
