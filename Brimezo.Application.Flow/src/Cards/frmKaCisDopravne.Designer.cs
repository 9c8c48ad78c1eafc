namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaCisDopravne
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
            this.txtNazov = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbDruh = new Brimezo.GUI.Controls.ComboboxEx();
            this.label3 = new System.Windows.Forms.Label();
            this.txtEvCislo = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVyrobca = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtRok = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKodPHM = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOwner = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvCislo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVyrobca.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRok.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 204);
            this.pnlButtons.Size = new System.Drawing.Size(420, 33);
            this.pnlButtons.TabIndex = 7;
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
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Názov:";
            // 
            // txtNazov
            // 
            this.txtNazov.EnterMoveNextControl = true;
            this.txtNazov.Location = new System.Drawing.Point(12, 28);
            this.txtNazov.Name = "txtNazov";
            this.txtNazov.Properties.MaxLength = 100;
            this.txtNazov.Size = new System.Drawing.Size(250, 20);
            this.txtNazov.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(272, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(33, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "Druh:";
            // 
            // cmbDruh
            // 
            this.cmbDruh.Location = new System.Drawing.Point(272, 28);
            this.cmbDruh.Name = "cmbDruh";
            this.cmbDruh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbDruh.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbDruh.Size = new System.Drawing.Size(136, 20);
            this.cmbDruh.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "Evidenčné číslo:";
            // 
            // txtEvCislo
            // 
            this.txtEvCislo.EnterMoveNextControl = true;
            this.txtEvCislo.Location = new System.Drawing.Point(12, 72);
            this.txtEvCislo.Name = "txtEvCislo";
            this.txtEvCislo.Properties.MaxLength = 50;
            this.txtEvCislo.Size = new System.Drawing.Size(120, 20);
            this.txtEvCislo.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(142, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(50, 13);
            this.label4.TabIndex = 11;
            this.label4.Text = "Výrobca:";
            // 
            // txtVyrobca
            // 
            this.txtVyrobca.EnterMoveNextControl = true;
            this.txtVyrobca.Location = new System.Drawing.Point(142, 72);
            this.txtVyrobca.Name = "txtVyrobca";
            this.txtVyrobca.Properties.MaxLength = 100;
            this.txtVyrobca.Size = new System.Drawing.Size(186, 20);
            this.txtVyrobca.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(338, 56);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(28, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Rok:";
            // 
            // txtRok
            // 
            this.txtRok.EnterMoveNextControl = true;
            this.txtRok.Location = new System.Drawing.Point(338, 72);
            this.txtRok.Name = "txtRok";
            this.txtRok.Properties.MaxLength = 20;
            this.txtRok.Size = new System.Drawing.Size(70, 20);
            this.txtRok.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "Pohonná hmota:";
            // 
            // txtKodPHM
            // 
            this.txtKodPHM.AutoSize = true;
            this.txtKodPHM.Location = new System.Drawing.Point(12, 116);
            this.txtKodPHM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtKodPHM.Name = "txtKodPHM";
            this.txtKodPHM.Size = new System.Drawing.Size(396, 26);
            this.txtKodPHM.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 14;
            this.label7.Text = "Majiteľ:";
            // 
            // txtOwner
            // 
            this.txtOwner.AutoSize = true;
            this.txtOwner.Location = new System.Drawing.Point(12, 166);
            this.txtOwner.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.txtOwner.Name = "txtOwner";
            this.txtOwner.Size = new System.Drawing.Size(396, 26);
            this.txtOwner.TabIndex = 6;
            // 
            // frmKaCisDopravne
            // 
            this.ClientSize = new System.Drawing.Size(420, 237);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNazov);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbDruh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtEvCislo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtVyrobca);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtRok);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtKodPHM);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOwner);
            this.MaximumSize = new System.Drawing.Size(426, 269);
            this.MinimumSize = new System.Drawing.Size(426, 269);
            this.Name = "frmKaCisDopravne";
            this.Text = "Dopravný prostriedok";
            this.Load += new System.EventHandler(this.frmKaCisDopravne_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtOwner, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtKodPHM, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtRok, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtVyrobca, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtEvCislo, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.cmbDruh, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtNazov, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbDruh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvCislo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVyrobca.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRok.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.TextEdit txtNazov;
        private System.Windows.Forms.Label label2;
        public Brimezo.GUI.Controls.ComboboxEx cmbDruh;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtEvCislo;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtVyrobca;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.TextEdit txtRok;
        private System.Windows.Forms.Label label6;
        public Brimezo.Application.Flow.Controls.BOLookUpCombo txtKodPHM;
        private System.Windows.Forms.Label label7;
        public Brimezo.Application.Flow.Controls.BOLookUpCombo txtOwner;
    }
}
