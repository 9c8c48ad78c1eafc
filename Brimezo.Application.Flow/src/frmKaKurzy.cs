/*
 * A fixed-size dialog, built on MaxKarta, where the user enters an exchange rate: home currency,
 * rate date, a currency code of up to three upper-case letters, the rate and an amount. On Load
 * the label texts are replaced with resource strings. The only check on OK is that the date is not
 * empty. The caller fills and reads the public editors.
 */
namespace Brimezo.Application.Flow
{
	#region using

    using Brimezo.SystemUtils;
    using System;
    using System.Windows.Forms;

	#endregion

	public class frmKaKurzy : MaxKarta
	{
		#region constructor

        public frmKaKurzy()
		{
			InitializeComponent();
		}

		#endregion

		#region events

        private void frmKaKurzy_Load(object sender, EventArgs e)
        {
            // Runs on Load, after InitializeComponent, so it overwrites the designer label texts;
            // the window title is not translated.
            Translate();
        }

        private void Translate()
        {
            this.label1.Text = Brimezo.Resources.ResHelper.GetString("exrates.amount");
            this.label2.Text = Brimezo.Resources.ResHelper.GetString("exrates.homecurrency");
            this.label7.Text = Brimezo.Resources.ResHelper.GetString("exrates.currency");
            this.label6.Text = Brimezo.Resources.ResHelper.GetString("exrates.exrate");
            this.label8.Text = Brimezo.Resources.ResHelper.GetString("exrates.ratedate");
        }


        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // An empty DateEdit reports DateTime.MinValue, so this test catches a cleared or
            // missing rate date.
            if (this.txtDatum.DateTime == DateTime.MinValue)
            {
                Brimezo.GUI.Messages.ShowMessage(Brimezo.Resources.ResHelper.GetString("warnings.mandatorydate"), Brimezo.GUI.MessageInfoType.Warning);
                this.txtDatum.Focus();
                // Setting None keeps the dialog open, so the user can enter the date instead of
                // confirming without one.
                this.DialogResult = System.Windows.Forms.DialogResult.None;
            }
        }

		#endregion

		#region methods

		/// <summary>
		/// The designer container is released only on an explicit Dispose (disposing true), before
		/// the base class releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if (components.IsNotNull())
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// pnlButtons, btnOK and btnStorno come from the base class and are only positioned here.
		/// Equal minimum and maximum sizes lock the window at 220×204. txtPocet accepts whole
		/// numbers through its mask but displays them with two decimals.
		/// </summary>
		private void InitializeComponent()
		{
            this.label8 = new System.Windows.Forms.Label();
            this.txtDatum = new DevExpress.XtraEditors.DateEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtMena = new DevExpress.XtraEditors.TextEdit();
            this.label6 = new System.Windows.Forms.Label();
            this.txtKurz = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtPocet = new DevExpress.XtraEditors.SpinEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMenaDomaca = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenaDomaca.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 139);
            this.pnlButtons.Size = new System.Drawing.Size(214, 33);
            this.pnlButtons.TabIndex = 4;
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
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 41);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "Dátum:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDatum
            // 
            this.txtDatum.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
            this.txtDatum.EnterMoveNextControl = true;
            this.txtDatum.Location = new System.Drawing.Point(96, 38);
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDatum.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.txtDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtDatum.Properties.Mask.EditMask = "dd/MM/yyyy";
            this.txtDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtDatum.Size = new System.Drawing.Size(100, 20);
            this.txtDatum.TabIndex = 0;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 67);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 19;
            this.label7.Text = "Mena:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMena
            // 
            this.txtMena.EditValue = "";
            this.txtMena.EnterMoveNextControl = true;
            this.txtMena.Location = new System.Drawing.Point(96, 64);
            this.txtMena.Name = "txtMena";
            this.txtMena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMena.Properties.MaxLength = 3;
            this.txtMena.Size = new System.Drawing.Size(28, 20);
            this.txtMena.TabIndex = 1;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 93);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(32, 13);
            this.label6.TabIndex = 18;
            this.label6.Text = "Kurz:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtKurz
            // 
            this.txtKurz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKurz.EnterMoveNextControl = true;
            this.txtKurz.Location = new System.Drawing.Point(96, 90);
            this.txtKurz.Name = "txtKurz";
            this.txtKurz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKurz.Properties.DisplayFormat.FormatString = "### ##0.000";
            this.txtKurz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKurz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKurz.Properties.Mask.EditMask = "### ##0.000";
            this.txtKurz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKurz.Size = new System.Drawing.Size(62, 20);
            this.txtKurz.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 119);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(57, 13);
            this.label1.TabIndex = 22;
            this.label1.Text = "Množstvo:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtPocet
            // 
            this.txtPocet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPocet.EnterMoveNextControl = true;
            this.txtPocet.Location = new System.Drawing.Point(96, 116);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPocet.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtPocet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPocet.Properties.Mask.EditMask = "### ##0";
            this.txtPocet.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPocet.Size = new System.Drawing.Size(62, 20);
            this.txtPocet.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 24;
            this.label2.Text = "Domáca mena:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtMenaDomaca
            // 
            this.txtMenaDomaca.EditValue = "";
            this.txtMenaDomaca.EnterMoveNextControl = true;
            this.txtMenaDomaca.Location = new System.Drawing.Point(96, 12);
            this.txtMenaDomaca.Name = "txtMenaDomaca";
            this.txtMenaDomaca.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMenaDomaca.Properties.MaxLength = 3;
            this.txtMenaDomaca.Size = new System.Drawing.Size(28, 20);
            this.txtMenaDomaca.TabIndex = 23;
            this.txtMenaDomaca.TabStop = false;
            // 
            // frmKaKurzy
            // 
            this.ClientSize = new System.Drawing.Size(214, 172);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtMenaDomaca);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtPocet);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtDatum);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtMena);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtKurz);
            this.MaximumSize = new System.Drawing.Size(220, 204);
            this.MinimumSize = new System.Drawing.Size(220, 204);
            this.Name = "frmKaKurzy";
            this.Text = "Kurz cudzej meny";
            this.Load += new System.EventHandler(this.frmKaKurzy_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.txtKurz, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.txtMena, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.txtDatum, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtPocet, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.txtMenaDomaca, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMenaDomaca.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

		#region properties

		#endregion

		#region private declaration

		private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// The editors are public so the caller can fill and read them around showing the dialog.
        /// </summary>
        public DevExpress.XtraEditors.DateEdit txtDatum;
        private System.Windows.Forms.Label label7;
        public DevExpress.XtraEditors.TextEdit txtMena;
        private System.Windows.Forms.Label label6;
        public DevExpress.XtraEditors.SpinEdit txtKurz;
        private System.Windows.Forms.Label label1;
        public DevExpress.XtraEditors.SpinEdit txtPocet;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// TabStop is false, so Enter and Tab run from date to currency, rate and amount and skip
        /// this field.
        /// </summary>
        public DevExpress.XtraEditors.TextEdit txtMenaDomaca;
		#endregion

	}// endclass

}// endnamespace
