namespace Brimezo.Application.Flow.Cards
{
    partial class frmKaInsParticipant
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
            this.cmbTypes = new Brimezo.GUI.Controls.ComboboxEx();
            this.txtAddress = new Brimezo.Application.Flow.Controls.AddressEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtMail = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.txtInsurer = new DevExpress.XtraEditors.TextEdit();
            this.label5 = new System.Windows.Forms.Label();
            this.txtDetails = new DevExpress.XtraEditors.MemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 421);
            this.pnlButtons.Size = new System.Drawing.Size(419, 33);
            this.pnlButtons.TabIndex = 6;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(324, 5);
            this.btnStorno.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(229, 5);
            this.btnOK.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "Druh účastníka:";
            // 
            // cmbTypes
            // 
            this.cmbTypes.Location = new System.Drawing.Point(12, 28);
            this.cmbTypes.Name = "cmbTypes";
            this.cmbTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbTypes.Size = new System.Drawing.Size(185, 20);
            this.cmbTypes.TabIndex = 0;
            // 
            // txtAddress
            // 
            this.txtAddress.AutoSize = true;
            this.txtAddress.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.txtAddress.BorderSize = 5;
            this.txtAddress.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAddress.CityVisible = true;
            this.txtAddress.CountryVisible = true;
            this.txtAddress.FullName = "";
            this.txtAddress.FullNameVisible = true;
            this.txtAddress.HeaderText = "Meno účastníka";
            this.txtAddress.LabelFullName = "Obchodný názov / Priezvisko a meno";
            this.txtAddress.Location = new System.Drawing.Point(12, 56);
            this.txtAddress.Margin = new System.Windows.Forms.Padding(5);
            this.txtAddress.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.PostalCodeVisible = true;
            this.txtAddress.RefID = ((long)(-1));
            this.txtAddress.Size = new System.Drawing.Size(395, 191);
            this.txtAddress.StreetVisible = true;
            this.txtAddress.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 255);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Číslo:";
            // 
            // txtPhone
            // 
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(12, 271);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaxLength = 50;
            this.txtPhone.Size = new System.Drawing.Size(190, 20);
            this.txtPhone.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(212, 255);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "E-mail:";
            // 
            // txtMail
            // 
            this.txtMail.EnterMoveNextControl = true;
            this.txtMail.Location = new System.Drawing.Point(212, 271);
            this.txtMail.Name = "txtMail";
            this.txtMail.Properties.MaxLength = 100;
            this.txtMail.Size = new System.Drawing.Size(195, 20);
            this.txtMail.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 299);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Poisťovňa:";
            // 
            // txtInsurer
            // 
            this.txtInsurer.EnterMoveNextControl = true;
            this.txtInsurer.Location = new System.Drawing.Point(12, 315);
            this.txtInsurer.Name = "txtInsurer";
            this.txtInsurer.Properties.MaxLength = 100;
            this.txtInsurer.Size = new System.Drawing.Size(395, 20);
            this.txtInsurer.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 343);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(84, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Poistná zmluva:";
            // 
            // txtDetails
            // 
            this.txtDetails.Location = new System.Drawing.Point(12, 359);
            this.txtDetails.Name = "txtDetails";
            this.txtDetails.Size = new System.Drawing.Size(395, 50);
            this.txtDetails.TabIndex = 5;
            // 
            // frmKaInsParticipant
            // 
            this.ClientSize = new System.Drawing.Size(419, 454);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbTypes);
            this.Controls.Add(this.txtAddress);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtMail);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtInsurer);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtDetails);
            this.MaximumSize = new System.Drawing.Size(425, 486);
            this.MinimumSize = new System.Drawing.Size(425, 486);
            this.Name = "frmKaInsParticipant";
            this.Text = "Účastník udalosti";
            this.Load += new System.EventHandler(this.frmKaInsParticipant_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtDetails, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.txtInsurer, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.txtMail, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.txtPhone, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtAddress, 0);
            this.Controls.SetChildIndex(this.cmbTypes, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbTypes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsurer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDetails.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        public Brimezo.GUI.Controls.ComboboxEx cmbTypes;
        public Brimezo.Application.Flow.Controls.AddressEdit txtAddress;
        private System.Windows.Forms.Label label2;
        public DevExpress.XtraEditors.TextEdit txtPhone;
        private System.Windows.Forms.Label label3;
        public DevExpress.XtraEditors.TextEdit txtMail;
        private System.Windows.Forms.Label label4;
        public DevExpress.XtraEditors.TextEdit txtInsurer;
        private System.Windows.Forms.Label label5;
        public DevExpress.XtraEditors.MemoEdit txtDetails;
    }
}
