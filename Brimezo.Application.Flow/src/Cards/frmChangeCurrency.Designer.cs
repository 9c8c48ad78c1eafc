namespace Brimezo.Application.Flow.Cards
{
    partial class frmChangeCurrency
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
            this.label7 = new System.Windows.Forms.Label();
            this.txtMena = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPocet = new DevExpress.XtraEditors.SpinEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKurz = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 94);
            this.pnlButtons.Size = new System.Drawing.Size(214, 33);
            this.pnlButtons.TabIndex = 3;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(119, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(24, 5);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 15);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Mena:";
            // 
            // txtMena
            // 
            this.txtMena.EnterMoveNextControl = true;
            this.txtMena.Location = new System.Drawing.Point(96, 12);
            this.txtMena.Name = "txtMena";
            this.txtMena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMena.Properties.MaxLength = 3;
            this.txtMena.Size = new System.Drawing.Size(40, 20);
            this.txtMena.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 13);
            this.label1.TabIndex = 5;
            this.label1.Text = "Počet:";
            // 
            // txtPocet
            // 
            this.txtPocet.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPocet.EnterMoveNextControl = true;
            this.txtPocet.Location = new System.Drawing.Point(96, 38);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPocet.Properties.DisplayFormat.FormatString = "### ##0";
            this.txtPocet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPocet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPocet.Properties.Mask.EditMask = "### ##0";
            this.txtPocet.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPocet.Properties.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtPocet.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPocet.Size = new System.Drawing.Size(62, 20);
            this.txtPocet.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 67);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Kurz:";
            // 
            // txtKurz
            // 
            this.txtKurz.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtKurz.EnterMoveNextControl = true;
            this.txtKurz.Location = new System.Drawing.Point(96, 64);
            this.txtKurz.Name = "txtKurz";
            this.txtKurz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKurz.Properties.DisplayFormat.FormatString = "### ##0.000";
            this.txtKurz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKurz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKurz.Properties.Mask.EditMask = "### ##0.000";
            this.txtKurz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKurz.Size = new System.Drawing.Size(80, 20);
            this.txtKurz.TabIndex = 2;
            // 
            // frmChangeCurrency
            // 
            this.ClientSize = new System.Drawing.Size(214, 127);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMena);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPocet);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtKurz);
            this.MaximumSize = new System.Drawing.Size(220, 159);
            this.MinimumSize = new System.Drawing.Size(220, 159);
            this.Name = "frmChangeCurrency";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zmena domácej meny";
            this.Load += new System.EventHandler(this.frmChangeCurrency_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtKurz, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtPocet, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtMena, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit txtMena;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.SpinEdit txtPocet;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.SpinEdit txtKurz;
    }
}
