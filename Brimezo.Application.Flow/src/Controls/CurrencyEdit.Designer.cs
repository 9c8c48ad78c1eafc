namespace Brimezo.Application.Flow.Controls
{
    partial class CurrencyEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlCurrency = new DevExpress.XtraEditors.PanelControl();
            this.Combo = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtPocet = new DevExpress.XtraEditors.SpinEdit();
            this.txtKurz = new DevExpress.XtraEditors.SpinEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.lblSuma = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtMena = new DevExpress.XtraEditors.TextEdit();
            this.txtHeader = new DevExpress.XtraEditors.TextEdit();
            this.txtSuma = new DevExpress.XtraEditors.SpinEdit();
            this.txtSumaCM = new DevExpress.XtraEditors.SpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrency)).BeginInit();
            this.pnlCurrency.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaCM.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCurrency
            // 
            this.pnlCurrency.Controls.Add(this.Combo);
            this.pnlCurrency.Controls.Add(this.txtPocet);
            this.pnlCurrency.Controls.Add(this.txtKurz);
            this.pnlCurrency.Controls.Add(this.txtMena);
            this.pnlCurrency.Controls.Add(this.lblSuma);
            this.pnlCurrency.Controls.Add(this.label10);
            this.pnlCurrency.Controls.Add(this.label1);
            this.pnlCurrency.Controls.Add(this.label2);
            this.pnlCurrency.Controls.Add(this.txtHeader);
            this.pnlCurrency.Controls.Add(this.txtSuma);
            this.pnlCurrency.Controls.Add(this.txtSumaCM);
            this.pnlCurrency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCurrency.Location = new System.Drawing.Point(0, 0);
            this.pnlCurrency.Name = "pnlCurrency";
            this.pnlCurrency.Size = new System.Drawing.Size(181, 107);
            this.toolTipController1.SetSuperTip(this.pnlCurrency, null);
            this.pnlCurrency.TabIndex = 0;
            // 
            // Combo
            // 
            this.Combo.Dock = System.Windows.Forms.DockStyle.Top;
            this.Combo.EditValue = "Domáca mena";
            this.Combo.Location = new System.Drawing.Point(2, 16);
            this.Combo.Name = "Combo";
            this.Combo.Properties.AppearanceDropDown.Options.UseTextOptions = true;
            this.Combo.Properties.AppearanceDropDown.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.Combo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Combo.Properties.Items.AddRange(new object[] {
            "Domáca mena",
            "Cudzia mena"});
            this.Combo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.Combo.Size = new System.Drawing.Size(177, 20);
            this.Combo.TabIndex = 76;
            this.Combo.Closed += new DevExpress.XtraEditors.Controls.ClosedEventHandler(this.Combo_Closed);
            this.Combo.SelectedIndexChanged += new System.EventHandler(this.Combo_SelectedIndexChanged);
            // 
            // txtPocet
            // 
            this.txtPocet.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPocet.EnterMoveNextControl = true;
            this.txtPocet.Location = new System.Drawing.Point(45, 53);
            this.txtPocet.Name = "txtPocet";
            this.txtPocet.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtPocet.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtPocet.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPocet.Properties.Mask.EditMask = "### ##0";
            this.txtPocet.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtPocet.Size = new System.Drawing.Size(53, 20);
            this.txtPocet.TabIndex = 1;
            // 
            // txtKurz
            // 
            this.txtKurz.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtKurz.EnterMoveNextControl = true;
            this.txtKurz.Location = new System.Drawing.Point(104, 53);
            this.txtKurz.Name = "txtKurz";
            this.txtKurz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKurz.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtKurz.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtKurz.Properties.Mask.EditMask = "### ##0.000";
            this.txtKurz.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtKurz.Size = new System.Drawing.Size(70, 20);
            this.txtKurz.TabIndex = 2;
            this.txtKurz.ToolTipController = this.toolTipController1;
            this.txtKurz.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtKurz.ToolTipTitle = "Kurz";
            this.txtKurz.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKurz_KeyDown);
            // 
            // toolTipController1
            // 
            this.toolTipController1.Appearance.Options.UseTextOptions = true;
            this.toolTipController1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.toolTipController1.Rounded = true;
            // 
            // lblSuma
            // 
            this.lblSuma.AutoSize = true;
            this.lblSuma.Location = new System.Drawing.Point(8, 82);
            this.lblSuma.Name = "lblSuma";
            this.lblSuma.Size = new System.Drawing.Size(53, 13);
            this.toolTipController1.SetSuperTip(this.lblSuma, null);
            this.lblSuma.TabIndex = 71;
            this.lblSuma.Text = "Suma CM";
            this.lblSuma.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(102, 39);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(23, 11);
            this.toolTipController1.SetSuperTip(this.label10, null);
            this.label10.TabIndex = 72;
            this.label10.Text = "Kurz";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.Location = new System.Drawing.Point(43, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 11);
            this.toolTipController1.SetSuperTip(this.label1, null);
            this.label1.TabIndex = 74;
            this.label1.Text = "Počet";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 6.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(9, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 11);
            this.toolTipController1.SetSuperTip(this.label2, null);
            this.label2.TabIndex = 75;
            this.label2.Text = "Mena";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtMena
            // 
            this.txtMena.EditValue = "";
            this.txtMena.EnterMoveNextControl = true;
            this.txtMena.Location = new System.Drawing.Point(11, 53);
            this.txtMena.Name = "txtMena";
            this.txtMena.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMena.Properties.MaxLength = 3;
            this.txtMena.Size = new System.Drawing.Size(28, 20);
            this.txtMena.TabIndex = 0;
            this.txtMena.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMena_KeyDown);
            // 
            // txtHeader
            // 
            this.txtHeader.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtHeader.EditValue = "Domáca mena";
            this.txtHeader.Location = new System.Drawing.Point(2, 2);
            this.txtHeader.Name = "txtHeader";
            this.txtHeader.Properties.AccessibleRole = System.Windows.Forms.AccessibleRole.TitleBar;
            this.txtHeader.Properties.AllowFocused = false;
            this.txtHeader.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHeader.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 7F, System.Drawing.FontStyle.Bold);
            this.txtHeader.Properties.Appearance.Options.UseBackColor = true;
            this.txtHeader.Properties.Appearance.Options.UseFont = true;
            this.txtHeader.Properties.Appearance.Options.UseTextOptions = true;
            this.txtHeader.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtHeader.Properties.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.txtHeader.Properties.AutoHeight = false;
            this.txtHeader.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtHeader.Properties.ReadOnly = true;
            this.txtHeader.ShowToolTips = false;
            this.txtHeader.Size = new System.Drawing.Size(177, 14);
            this.txtHeader.TabIndex = 78;
            this.txtHeader.TabStop = false;
            // 
            // txtSuma
            // 
            this.txtSuma.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSuma.EnterMoveNextControl = true;
            this.txtSuma.Location = new System.Drawing.Point(70, 53);
            this.txtSuma.Name = "txtSuma";
            this.txtSuma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSuma.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtSuma.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSuma.Properties.Mask.EditMask = "### ### ### ##0.00";
            this.txtSuma.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSuma.Size = new System.Drawing.Size(90, 20);
            this.txtSuma.TabIndex = 66;
            this.txtSuma.EditValueChanged += new System.EventHandler(this.txtSuma_EditValueChanged);
            // 
            // txtSumaCM
            // 
            this.txtSumaCM.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSumaCM.EnterMoveNextControl = true;
            this.txtSumaCM.Location = new System.Drawing.Point(84, 79);
            this.txtSumaCM.Name = "txtSumaCM";
            this.txtSumaCM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtSumaCM.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtSumaCM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSumaCM.Properties.Mask.EditMask = "### ### ### ##0.00";
            this.txtSumaCM.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSumaCM.Size = new System.Drawing.Size(90, 20);
            this.txtSumaCM.TabIndex = 3;
            this.txtSumaCM.EditValueChanged += new System.EventHandler(this.txtSumaCM_EditValueChanged);
            // 
            // CurrencyEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlCurrency);
            this.Name = "CurrencyEdit";
            this.Size = new System.Drawing.Size(181, 107);
            this.toolTipController1.SetSuperTip(this, null);
            this.Load += new System.EventHandler(this.CurrencyEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pnlCurrency)).EndInit();
            this.pnlCurrency.ResumeLayout(false);
            this.pnlCurrency.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Combo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPocet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKurz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMena.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSuma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSumaCM.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnlCurrency;
        private DevExpress.XtraEditors.SpinEdit txtPocet;
        private DevExpress.XtraEditors.SpinEdit txtKurz;
        private DevExpress.XtraEditors.TextEdit txtMena;
        private DevExpress.XtraEditors.SpinEdit txtSumaCM;
        private System.Windows.Forms.Label lblSuma;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SpinEdit txtSuma;
        private DevExpress.XtraEditors.ComboBoxEdit Combo;
        private DevExpress.XtraEditors.TextEdit txtHeader;
        private DevExpress.Utils.ToolTipController toolTipController1;
    }
}
