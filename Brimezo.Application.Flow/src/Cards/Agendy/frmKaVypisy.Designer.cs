namespace Brimezo.Application.Flow.Cards.Agendy
{
    partial class frmKaVypisy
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
            this.label8 = new System.Windows.Forms.Label();
            this.txtDatum = new DevExpress.XtraEditors.DateEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbTyp = new Brimezo.GUI.Controls.ComboboxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCisloVypisu = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPopis = new DevExpress.XtraEditors.TextEdit();
            this.ceSuma = new Brimezo.Application.Flow.Controls.CurrencyEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtVS = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtKS = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtSS = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAccount = new Brimezo.Application.Flow.Controls.AccountPresenter();
            this.label6 = new System.Windows.Forms.Label();
            this.txtPartnerAccount = new Brimezo.Application.Flow.Controls.AccountPresenter();
            this.label7 = new System.Windows.Forms.Label();
            this.txtOpNazov = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtDoplnText = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTyp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloVypisu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSS.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpNazov.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoplnText.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 425);
            this.pnlButtons.Size = new System.Drawing.Size(420, 33);
            this.pnlButtons.TabIndex = 13;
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(37, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Dátum:";
            // 
            // txtDatum
            // 
            this.txtDatum.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
            this.txtDatum.EnterMoveNextControl = true;
            this.txtDatum.Location = new System.Drawing.Point(12, 28);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatum.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txtDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDatum.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txtDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatum.Size = new System.Drawing.Size(95, 20);
            this.txtDatum.TabIndex = 0;
            this.txtDatum.EditValueChanged += new System.EventHandler(this.txtDatum_EditValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(115, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "Druh:";
            // 
            // cmbTyp
            // 
            this.cmbTyp.Location = new System.Drawing.Point(115, 28);
            this.cmbTyp.Name = "cmbTyp";
            this.cmbTyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTyp.Size = new System.Drawing.Size(130, 20);
            this.cmbTyp.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(253, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = "Číslo výpisu:";
            // 
            // txtCisloVypisu
            // 
            this.txtCisloVypisu.EnterMoveNextControl = true;
            this.txtCisloVypisu.Location = new System.Drawing.Point(253, 28);
            this.txtCisloVypisu.Name = "txtCisloVypisu";
            this.txtCisloVypisu.Properties.MaxLength = 50;
            this.txtCisloVypisu.Size = new System.Drawing.Size(154, 20);
            this.txtCisloVypisu.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 56);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 13);
            this.label3.TabIndex = 23;
            this.label3.Text = "Popis:";
            // 
            // txtPopis
            // 
            this.txtPopis.EnterMoveNextControl = true;
            this.txtPopis.Location = new System.Drawing.Point(12, 72);
            this.txtPopis.Name = "txtPopis";
            this.txtPopis.Properties.MaxLength = 100;
            this.txtPopis.Size = new System.Drawing.Size(395, 20);
            this.txtPopis.TabIndex = 3;
            // 
            // ceSuma
            // 
            this.ceSuma.CurrencyCode = "";
            this.ceSuma.CurrencyCount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.CurrencyDate = new System.DateTime(0L);
            this.ceSuma.CurrencyRate = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.DomesticAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.DomesticCurrencyCode = null;
            this.ceSuma.ForeignAmount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.Location = new System.Drawing.Point(12, 100);
            this.ceSuma.Name = "ceSuma";
            this.ceSuma.Size = new System.Drawing.Size(183, 107);
            this.ceSuma.TabIndex = 4;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 100);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(60, 13);
            this.label9.TabIndex = 24;
            this.label9.Text = "Var. symbol:";
            // 
            // txtVS
            // 
            this.txtVS.EnterMoveNextControl = true;
            this.txtVS.Location = new System.Drawing.Point(210, 116);
            this.txtVS.Name = "txtVS";
            this.txtVS.Properties.MaxLength = 10;
            this.txtVS.Size = new System.Drawing.Size(95, 20);
            this.txtVS.TabIndex = 5;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(312, 100);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Konšt. symbol:";
            // 
            // txtKS
            // 
            this.txtKS.EnterMoveNextControl = true;
            this.txtKS.Location = new System.Drawing.Point(312, 116);
            this.txtKS.Name = "txtKS";
            this.txtKS.Properties.MaxLength = 10;
            this.txtKS.Size = new System.Drawing.Size(95, 20);
            this.txtKS.TabIndex = 6;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(210, 144);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(66, 13);
            this.label11.TabIndex = 26;
            this.label11.Text = "Špec. symbol:";
            // 
            // txtSS
            // 
            this.txtSS.EnterMoveNextControl = true;
            this.txtSS.Location = new System.Drawing.Point(210, 160);
            this.txtSS.Name = "txtSS";
            this.txtSS.Properties.MaxLength = 10;
            this.txtSS.Size = new System.Drawing.Size(95, 20);
            this.txtSS.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(312, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(60, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "ID položky:";
            // 
            // txtID
            // 
            this.txtID.EnterMoveNextControl = true;
            this.txtID.Location = new System.Drawing.Point(312, 160);
            this.txtID.Name = "txtID";
            this.txtID.Properties.MaxLength = 50;
            this.txtID.Size = new System.Drawing.Size(95, 20);
            this.txtID.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 215);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(57, 13);
            this.label5.TabIndex = 28;
            this.label5.Text = "Číslo účtu:";
            // 
            // txtAccount
            // 
            this.txtAccount.AccountBank = "";
            this.txtAccount.AccountNumber = "";
            this.txtAccount.AccountPrefix = "";
            this.txtAccount.AutoSize = true;
            this.txtAccount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAccount.Location = new System.Drawing.Point(12, 231);
            this.txtAccount.Margin = new System.Windows.Forms.Padding(0);
            this.txtAccount.Name = "txtAccount";
            this.txtAccount.Size = new System.Drawing.Size(395, 20);
            this.txtAccount.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 259);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "Protiúčet:";
            // 
            // txtPartnerAccount
            // 
            this.txtPartnerAccount.AccountBank = "";
            this.txtPartnerAccount.AccountNumber = "";
            this.txtPartnerAccount.AccountPrefix = "";
            this.txtPartnerAccount.AutoSize = true;
            this.txtPartnerAccount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtPartnerAccount.Location = new System.Drawing.Point(12, 275);
            this.txtPartnerAccount.Margin = new System.Windows.Forms.Padding(0);
            this.txtPartnerAccount.Name = "txtPartnerAccount";
            this.txtPartnerAccount.Size = new System.Drawing.Size(395, 20);
            this.txtPartnerAccount.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 303);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(88, 13);
            this.label7.TabIndex = 30;
            this.label7.Text = "Názov protiúčtu:";
            // 
            // txtOpNazov
            // 
            this.txtOpNazov.EnterMoveNextControl = true;
            this.txtOpNazov.Location = new System.Drawing.Point(12, 319);
            this.txtOpNazov.Name = "txtOpNazov";
            this.txtOpNazov.Properties.MaxLength = 100;
            this.txtOpNazov.Size = new System.Drawing.Size(395, 20);
            this.txtOpNazov.TabIndex = 11;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 347);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 31;
            this.label12.Text = "Doplňujúci text:";
            // 
            // txtDoplnText
            // 
            this.txtDoplnText.Location = new System.Drawing.Point(12, 363);
            this.txtDoplnText.Name = "txtDoplnText";
            this.txtDoplnText.Size = new System.Drawing.Size(395, 50);
            this.txtDoplnText.TabIndex = 12;
            // 
            // frmKaVypisy
            // 
            this.ClientSize = new System.Drawing.Size(420, 458);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDatum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTyp);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCisloVypisu);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPopis);
            this.Controls.Add(this.ceSuma);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtVS);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtKS);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtSS);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtID);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtAccount);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtPartnerAccount);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtOpNazov);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtDoplnText);
            this.MaximumSize = new System.Drawing.Size(426, 490);
            this.MinimumSize = new System.Drawing.Size(426, 490);
            this.Name = "frmKaVypisy";
            this.Text = "Položka výpisu";
            this.Load += new System.EventHandler(this.frmKaVypisy_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtDoplnText, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txtOpNazov, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtPartnerAccount, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtAccount, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtID, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtSS, 0);
            this.Controls.SetChildIndex(this.label11, 0);
            this.Controls.SetChildIndex(this.txtKS, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.Controls.SetChildIndex(this.txtVS, 0);
            this.Controls.SetChildIndex(this.label9, 0);
            this.Controls.SetChildIndex(this.ceSuma, 0);
            this.Controls.SetChildIndex(this.txtPopis, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtCisloVypisu, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.cmbTyp, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtDatum, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTyp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloVypisu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSS.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOpNazov.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDoplnText.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label8;
        public DevExpress.XtraEditors.DateEdit txtDatum;
        private System.Windows.Forms.Label label1;
        public Brimezo.GUI.Controls.ComboboxEx cmbTyp;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtCisloVypisu;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtPopis;
        public Brimezo.Application.Flow.Controls.CurrencyEdit ceSuma;
        private System.Windows.Forms.Label label9;
        public DevExpress.XtraEditors.TextEdit txtVS;
        private System.Windows.Forms.Label label10;
        public DevExpress.XtraEditors.TextEdit txtKS;
        private System.Windows.Forms.Label label11;
        public DevExpress.XtraEditors.TextEdit txtSS;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtID;
        private System.Windows.Forms.Label label5;
        public Brimezo.Application.Flow.Controls.AccountPresenter txtAccount;
        private System.Windows.Forms.Label label6;
        public Brimezo.Application.Flow.Controls.AccountPresenter txtPartnerAccount;
        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit txtOpNazov;
        private System.Windows.Forms.Label label12;
        public DevExpress.XtraEditors.MemoEdit txtDoplnText;
    }
}
