namespace Brimezo.Application.Flow.Cards
{
    public partial class frmKaAdresarEvents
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
            this.label18 = new System.Windows.Forms.Label();
            this.txtDatum = new DevExpress.XtraEditors.DateEdit();
            this.rgDruhDatumu = new DevExpress.XtraEditors.RadioGroup();
            this.txtDatumPopis = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDruhDatumu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatumPopis.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 172);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(198, 5);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(103, 5);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 140);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 13;
            this.label18.Text = "Dátum udalosti:";
            // 
            // txtDatum
            // 
            this.txtDatum.EditValue = new System.DateTime(2006, 1, 12, 0, 0, 0, 0);
            this.txtDatum.EnterMoveNextControl = true;
            this.txtDatum.Location = new System.Drawing.Point(103, 137);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatum.Properties.DisplayFormat.FormatString = "dd/MM/";
            this.txtDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDatum.Properties.Mask.EditMask = "dd/MM/";
            this.txtDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatum.Size = new System.Drawing.Size(90, 20);
            this.txtDatum.TabIndex = 11;
            // 
            // rgDruhDatumu
            // 
            this.rgDruhDatumu.EditValue = 3;
            this.rgDruhDatumu.Location = new System.Drawing.Point(15, 61);
            this.rgDruhDatumu.Name = "rgDruhDatumu";
            this.rgDruhDatumu.Properties.Columns = 2;
            this.rgDruhDatumu.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Narodenie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Meniny"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Výročie"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Iné")});
            this.rgDruhDatumu.Size = new System.Drawing.Size(262, 59);
            this.rgDruhDatumu.TabIndex = 10;
            this.rgDruhDatumu.EditValueChanged += new System.EventHandler(this.rgDruhDatumu_EditValueChanged);
            // 
            // txtDatumPopis
            // 
            this.txtDatumPopis.EnterMoveNextControl = true;
            this.txtDatumPopis.Location = new System.Drawing.Point(15, 25);
            this.txtDatumPopis.Name = "txtDatumPopis";
            this.txtDatumPopis.Properties.MaxLength = 50;
            this.txtDatumPopis.Size = new System.Drawing.Size(262, 20);
            this.txtDatumPopis.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(76, 13);
            this.label17.TabIndex = 12;
            this.label17.Text = "Popis udalosti:";
            // 
            // frmKaAdresarEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(293, 205);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.txtDatum);
            this.Controls.Add(this.rgDruhDatumu);
            this.Controls.Add(this.txtDatumPopis);
            this.Controls.Add(this.label17);
            this.Name = "frmKaAdresarEvents";
            this.Text = "frmKaAdresarEvents";
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.label17, 0);
            this.Controls.SetChildIndex(this.txtDatumPopis, 0);
            this.Controls.SetChildIndex(this.rgDruhDatumu, 0);
            this.Controls.SetChildIndex(this.txtDatum, 0);
            this.Controls.SetChildIndex(this.label18, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgDruhDatumu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatumPopis.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private System.Windows.Forms.Label label18;
        public DevExpress.XtraEditors.DateEdit txtDatum;
        public DevExpress.XtraEditors.RadioGroup rgDruhDatumu;
        public DevExpress.XtraEditors.TextEdit txtDatumPopis;
        private System.Windows.Forms.Label label17;
    }
}
