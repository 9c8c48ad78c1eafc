namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaAdresarInfos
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
            this.rgDruh = new DevExpress.XtraEditors.RadioGroup();
            this.label1 = new System.Windows.Forms.Label();
            this.txtKrajina = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtSmerovka = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCislo = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtWeb = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtPopis = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgDruh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrajina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmerovka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 212);
            this.pnlButtons.Size = new System.Drawing.Size(293, 33);
            this.pnlButtons.TabIndex = 5;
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
            // 
            // rgDruh
            // 
            this.rgDruh.EditValue = 0;
            this.rgDruh.Location = new System.Drawing.Point(12, 12);
            this.rgDruh.Name = "rgDruh";
            this.rgDruh.Properties.Columns = 3;
            this.rgDruh.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Telefón"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Mobil"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Fax"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "E-mail"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Web"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Iné")});
            this.rgDruh.Size = new System.Drawing.Size(269, 59);
            this.rgDruh.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 80);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Kód krajiny:";
            // 
            // txtKrajina
            // 
            this.txtKrajina.EnterMoveNextControl = true;
            this.txtKrajina.Location = new System.Drawing.Point(12, 96);
            this.txtKrajina.Name = "txtKrajina";
            this.txtKrajina.Properties.MaxLength = 10;
            this.txtKrajina.Size = new System.Drawing.Size(70, 20);
            this.txtKrajina.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(90, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(57, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Predvoľba:";
            // 
            // txtSmerovka
            // 
            this.txtSmerovka.EnterMoveNextControl = true;
            this.txtSmerovka.Location = new System.Drawing.Point(90, 96);
            this.txtSmerovka.Name = "txtSmerovka";
            this.txtSmerovka.Properties.MaxLength = 10;
            this.txtSmerovka.Size = new System.Drawing.Size(70, 20);
            this.txtSmerovka.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(168, 80);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(36, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Číslo:";
            // 
            // txtCislo
            // 
            this.txtCislo.EnterMoveNextControl = true;
            this.txtCislo.Location = new System.Drawing.Point(168, 96);
            this.txtCislo.Name = "txtCislo";
            this.txtCislo.Properties.MaxLength = 30;
            this.txtCislo.Size = new System.Drawing.Size(113, 20);
            this.txtCislo.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(67, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Email / Web:";
            // 
            // txtWeb
            // 
            this.txtWeb.EnterMoveNextControl = true;
            this.txtWeb.Location = new System.Drawing.Point(12, 140);
            this.txtWeb.Name = "txtWeb";
            this.txtWeb.Properties.MaxLength = 100;
            this.txtWeb.Size = new System.Drawing.Size(269, 20);
            this.txtWeb.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(40, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Názov:";
            // 
            // txtPopis
            // 
            this.txtPopis.EnterMoveNextControl = true;
            this.txtPopis.Location = new System.Drawing.Point(12, 184);
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Properties.MaxLength = 100;
            this.txtPopis.Size = new System.Drawing.Size(269, 20);
            this.txtPopis.TabIndex = 5;
            // 
            // frmKaAdresarInfos
            // 
            this.ClientSize = new System.Drawing.Size(293, 245);
            this.Controls.Add(this.rgDruh);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtKrajina);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSmerovka);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCislo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtWeb);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtPopis);
            this.MaximumSize = new System.Drawing.Size(299, 277);
            this.MinimumSize = new System.Drawing.Size(299, 277);
            this.Name = "frmKaAdresarInfos";
            this.Text = "Spojenie";
            this.Load += new System.EventHandler(this.frmKaAdresarInfos_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtPopis, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtWeb, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtCislo, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtSmerovka, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtKrajina, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.rgDruh, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgDruh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKrajina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSmerovka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCislo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public DevExpress.XtraEditors.RadioGroup rgDruh;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtKrajina;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtSmerovka;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtCislo;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtWeb;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtPopis;
    }
}
