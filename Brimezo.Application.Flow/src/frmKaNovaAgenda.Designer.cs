namespace Brimezo.Application.Flow
{
    partial class frmKaNovaAgenda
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
            this.lblNazovAgendy = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.lblMena = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.lblAdminMeno = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtPassword = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.rgStahujKurzy = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lblNazovAgendy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminMeno.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStahujKurzy.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 247);
            this.pnlButtons.Size = new System.Drawing.Size(294, 33);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(199, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(104, 5);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Názov agendy:";
            // 
            // lblNazovAgendy
            // 
            this.lblNazovAgendy.EnterMoveNextControl = true;
            this.lblNazovAgendy.Location = new System.Drawing.Point(12, 28);
            this.lblNazovAgendy.Name = "lblNazovAgendy";
            this.lblNazovAgendy.Properties.MaxLength = 50;
            this.lblNazovAgendy.Size = new System.Drawing.Size(270, 20);
            this.lblNazovAgendy.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(37, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Mena:";
            // 
            // lblMena
            // 
            this.lblMena.EditValue = "EUR";
            this.lblMena.EnterMoveNextControl = true;
            this.lblMena.Location = new System.Drawing.Point(12, 72);
            this.lblMena.Name = "lblMena";
            this.lblMena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.lblMena.Properties.MaxLength = 3;
            this.lblMena.Size = new System.Drawing.Size(50, 20);
            this.lblMena.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Meno užívateľa:";
            // 
            // lblAdminMeno
            // 
            this.lblAdminMeno.EnterMoveNextControl = true;
            this.lblAdminMeno.Location = new System.Drawing.Point(12, 116);
            this.lblAdminMeno.Name = "lblAdminMeno";
            this.lblAdminMeno.Properties.MaxLength = 100;
            this.lblAdminMeno.Size = new System.Drawing.Size(130, 20);
            this.lblAdminMeno.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(152, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(37, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Heslo:";
            // 
            // txtPassword
            // 
            this.txtPassword.EnterMoveNextControl = true;
            this.txtPassword.Location = new System.Drawing.Point(152, 116);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Properties.MaxLength = 100;
            this.txtPassword.Properties.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(130, 20);
            this.txtPassword.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(160, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Sťahovanie kurzových lístkov:";
            // 
            // rgStahujKurzy
            // 
            this.rgStahujKurzy.EditValue = "nbs";
            this.rgStahujKurzy.Location = new System.Drawing.Point(12, 160);
            this.rgStahujKurzy.Name = "rgStahujKurzy";
            this.rgStahujKurzy.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("nbs", "(nbs) Národná banka Slovenska"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("cnb", "(cnb) Česká národní banka"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ecb", "(ecb) European Central Bank")});
            this.rgStahujKurzy.Size = new System.Drawing.Size(270, 75);
            this.rgStahujKurzy.TabIndex = 4;
            // 
            // frmKaNovaAgenda
            // 
            this.ClientSize = new System.Drawing.Size(294, 280);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblNazovAgendy);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblMena);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblAdminMeno);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.rgStahujKurzy);
            this.MaximumSize = new System.Drawing.Size(300, 312);
            this.MinimumSize = new System.Drawing.Size(300, 312);
            this.Name = "frmKaNovaAgenda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nová agenda";
            this.Load += new System.EventHandler(this.frmKaNovaAgenda_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.rgStahujKurzy, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtPassword, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.lblAdminMeno, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.lblMena, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.lblNazovAgendy, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lblNazovAgendy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAdminMeno.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPassword.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgStahujKurzy.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit lblNazovAgendy;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit lblMena;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit lblAdminMeno;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtPassword;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.RadioGroup rgStahujKurzy;
    }
}
