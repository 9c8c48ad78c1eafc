namespace Brimezo.Application.Flow.Cards.Agendy
{
    partial class frmImportKL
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
            this.dateLimit = new Brimezo.GUI.Controls.DateLimit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 64);
            this.pnlButtons.Size = new System.Drawing.Size(246, 33);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(151, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(56, 5);
            this.btnOK.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(62, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Dátum kurzu:";
            // 
            // dateLimit
            // 
            this.dateLimit.Location = new System.Drawing.Point(12, 30);
            this.dateLimit.Name = "dateLimit";
            this.dateLimit.Size = new System.Drawing.Size(220, 21);
            this.dateLimit.TabIndex = 0;
            // 
            // frmImportKL
            // 
            this.ClientSize = new System.Drawing.Size(246, 97);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateLimit);
            this.Name = "frmImportKL";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kurzové lístky";
            this.Load += new System.EventHandler(this.frmImportKL_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.dateLimit, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public, as the rate download reads the chosen range after the dialog closes.
        /// </summary>
        public Brimezo.GUI.Controls.DateLimit dateLimit;
    }
}
