namespace Brimezo.Application.Flow.Controls
{
    partial class AddressEdit
    {
        /// <summary> 
        /// Vyžaduje sa premenná dizajnéra.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Vyčistí všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">hodnota true, ak sa majú spravovať prostriedky; inak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód Component Designer

        /// <summary> 
        /// Metóda vyžadovaná pre Designer - neupravujte
        /// jej obsah v editore kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblHeader = new DevExpress.XtraEditors.LabelControl();
            this.lblFullName = new DevExpress.XtraEditors.LabelControl();
            this.cmbFullName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.btnErase = new DevExpress.XtraEditors.SimpleButton();
            this.lblStreet = new DevExpress.XtraEditors.LabelControl();
            this.txtStreet = new DevExpress.XtraEditors.TextEdit();
            this.lblPostalCode = new DevExpress.XtraEditors.LabelControl();
            this.txtPostalCode = new DevExpress.XtraEditors.TextEdit();
            this.lblCity = new DevExpress.XtraEditors.LabelControl();
            this.txtCity = new DevExpress.XtraEditors.TextEdit();
            this.lblCountry = new DevExpress.XtraEditors.LabelControl();
            this.txtCountry = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblHeader
            // 
            this.lblHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblHeader.Location = new System.Drawing.Point(5, 5);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(0, 13);
            this.lblHeader.TabIndex = 0;
            // 
            // lblFullName
            // 
            this.lblFullName.Location = new System.Drawing.Point(5, 24);
            this.lblFullName.Name = "lblFullName";
            this.lblFullName.Size = new System.Drawing.Size(35, 13);
            this.lblFullName.TabIndex = 1;
            this.lblFullName.Text = "Názov";
            // 
            // cmbFullName
            // 
            this.cmbFullName.EnterMoveNextControl = true;
            this.cmbFullName.Location = new System.Drawing.Point(5, 40);
            this.cmbFullName.Name = "cmbFullName";
            this.cmbFullName.Properties.MaxLength = 100;
            this.cmbFullName.Size = new System.Drawing.Size(325, 20);
            this.cmbFullName.TabIndex = 2;
            this.cmbFullName.SelectedIndexChanged += new System.EventHandler(this.cmbFullName_SelectedIndexChanged);
            // 
            // btnList
            // 
            this.btnList.Location = new System.Drawing.Point(333, 39);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(28, 22);
            this.btnList.TabIndex = 3;
            this.btnList.TabStop = false;
            this.btnList.Text = "...";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // btnErase
            // 
            this.btnErase.Location = new System.Drawing.Point(362, 39);
            this.btnErase.Name = "btnErase";
            this.btnErase.Size = new System.Drawing.Size(28, 22);
            this.btnErase.TabIndex = 4;
            this.btnErase.TabStop = false;
            this.btnErase.Text = "X";
            this.btnErase.Click += new System.EventHandler(this.btnErase_Click);
            // 
            // lblStreet
            // 
            this.lblStreet.Location = new System.Drawing.Point(5, 66);
            this.lblStreet.Name = "lblStreet";
            this.lblStreet.Size = new System.Drawing.Size(25, 13);
            this.lblStreet.TabIndex = 5;
            this.lblStreet.Text = "Ulica";
            // 
            // txtStreet
            // 
            this.txtStreet.EnterMoveNextControl = true;
            this.txtStreet.Location = new System.Drawing.Point(5, 82);
            this.txtStreet.Name = "txtStreet";
            this.txtStreet.Properties.MaxLength = 100;
            this.txtStreet.Size = new System.Drawing.Size(385, 20);
            this.txtStreet.TabIndex = 6;
            // 
            // lblPostalCode
            // 
            this.lblPostalCode.Location = new System.Drawing.Point(5, 108);
            this.lblPostalCode.Name = "lblPostalCode";
            this.lblPostalCode.Size = new System.Drawing.Size(20, 13);
            this.lblPostalCode.TabIndex = 7;
            this.lblPostalCode.Text = "PSČ";
            // 
            // txtPostalCode
            // 
            this.txtPostalCode.EnterMoveNextControl = true;
            this.txtPostalCode.Location = new System.Drawing.Point(5, 124);
            this.txtPostalCode.Name = "txtPostalCode";
            this.txtPostalCode.Properties.MaxLength = 10;
            this.txtPostalCode.Size = new System.Drawing.Size(80, 20);
            this.txtPostalCode.TabIndex = 8;
            // 
            // lblCity
            // 
            this.lblCity.Location = new System.Drawing.Point(90, 108);
            this.lblCity.Name = "lblCity";
            this.lblCity.Size = new System.Drawing.Size(28, 13);
            this.lblCity.TabIndex = 9;
            this.lblCity.Text = "Mesto";
            // 
            // txtCity
            // 
            this.txtCity.EnterMoveNextControl = true;
            this.txtCity.Location = new System.Drawing.Point(90, 124);
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.MaxLength = 100;
            this.txtCity.Size = new System.Drawing.Size(300, 20);
            this.txtCity.TabIndex = 10;
            // 
            // lblCountry
            // 
            this.lblCountry.Location = new System.Drawing.Point(5, 150);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(22, 13);
            this.lblCountry.TabIndex = 11;
            this.lblCountry.Text = "Štát";
            // 
            // txtCountry
            // 
            this.txtCountry.EnterMoveNextControl = true;
            this.txtCountry.Location = new System.Drawing.Point(5, 166);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Properties.MaxLength = 100;
            this.txtCountry.Size = new System.Drawing.Size(385, 20);
            this.txtCountry.TabIndex = 12;
            // 
            // AddressEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblFullName);
            this.Controls.Add(this.cmbFullName);
            this.Controls.Add(this.btnList);
            this.Controls.Add(this.btnErase);
            this.Controls.Add(this.lblStreet);
            this.Controls.Add(this.txtStreet);
            this.Controls.Add(this.lblPostalCode);
            this.Controls.Add(this.txtPostalCode);
            this.Controls.Add(this.lblCity);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.txtCountry);
            this.Name = "AddressEdit";
            this.Size = new System.Drawing.Size(395, 191);
            ((System.ComponentModel.ISupportInitialize)(this.cmbFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblHeader;
        private DevExpress.XtraEditors.LabelControl lblFullName;
        private DevExpress.XtraEditors.ComboBoxEdit cmbFullName;
        public DevExpress.XtraEditors.SimpleButton btnList;
        public DevExpress.XtraEditors.SimpleButton btnErase;
        private DevExpress.XtraEditors.LabelControl lblStreet;
        private DevExpress.XtraEditors.TextEdit txtStreet;
        private DevExpress.XtraEditors.LabelControl lblPostalCode;
        private DevExpress.XtraEditors.TextEdit txtPostalCode;
        private DevExpress.XtraEditors.LabelControl lblCity;
        private DevExpress.XtraEditors.TextEdit txtCity;
        private DevExpress.XtraEditors.LabelControl lblCountry;
        private DevExpress.XtraEditors.TextEdit txtCountry;
    }
}
