/*
 * A WinForms dialog for recording a fuel purchase. The basic tab holds the vehicle, fuel type,
 * date, volume, odometer, amount, cash flag and memo, and a second tab holds the seller's address.
 * On load, captions are replaced with resource strings and the address editor is set to company
 * mode before its data is loaded. Changing the date moves the currency editor's rate date.
 * Pressing OK runs checks in a fixed order, and any failed check leaves DialogResult as None so
 * the dialog stays open.
 */
#region "Import statements"

using System;
using System.Data;
using System.Windows.Forms;

using Brimezo.GUI;
using Brimezo.Resources;
using Brimezo.Application.Flow.Controls;

#endregion

namespace Brimezo.Application.Flow
{
    public class frmKaNakupPHM: MaxKarta 
    {

        #region "Designer generated code"

        private System.ComponentModel.IContainer components;

        private DevExpress.XtraTab.XtraTabPage pageBasicData;
        private DevExpress.XtraTab.XtraTabPage pageGasStation;

        /// <summary>
        /// Public editors can be read and filled from outside the form, while the labels and pages
        /// stay private.
        /// </summary>
        public DevExpress.XtraTab.XtraTabControl tabsets;
        public DevExpress.XtraEditors.MemoEdit txtPoznamka;
        public DevExpress.XtraEditors.CheckEdit chkHotovost;
        public CurrencyEdit ceSuma;
        private Label label2;
        private DevExpress.XtraEditors.GroupControl groupDate;
        public DevExpress.XtraEditors.DateEdit txtDatum;
        private Label label8;
        public DevExpress.XtraEditors.SpinEdit txtTachometer;
        private Label label3;
        public DevExpress.XtraEditors.SpinEdit txtObjem;
        private Label label1;
        private Label label6;
        private Label label5;
        public AddressEdit Adresa;
        public BOLookUpCombo cmbTransporter;
        public BOLookUpCombo cmbPHM;
        #endregion

        public frmKaNakupPHM()
        {
            InitializeComponent();
        }


        #region "Form level events"

        /// <summary>
        /// Translate runs first so captions are set before the address editor loads. Mode is
        /// switched from the designer's Full to Companies before LoadData is called, so the data is
        /// loaded in company mode.
        /// </summary>
        private void frmKaNakupPHM_Load(object sender, System.EventArgs e)
        {
            Translate();

            Adresa.Mode = AddressEditMode.Companies;
            Adresa.LoadData();
        }

        /// <summary>
        /// Replaces the Slovak captions hard-coded in InitializeComponent with localized strings.
        /// Controls not listed here keep their designer text.
        /// </summary>
        private void Translate()
        {
            pageBasicData.Text = ResHelper.GetString("fuelbuys.basicdata");
            pageGasStation.Text = ResHelper.GetString("fuelbuys.fuelstation");

            groupDate.Text = ResHelper.GetString("fuelbuys.dategroup");

            label1.Text = ResHelper.GetString("fuelbuys.volume");
            label3.Text = ResHelper.GetString("fuelbuys.tachometer");
            label8.Text = ResHelper.GetString("app.date");

            label5.Text = ResHelper.GetString("fuelbuys.transport");
            label6.Text = ResHelper.GetString("transports.fuelling");

            label2.Text = ResHelper.GetString("app.memo");
            chkHotovost.Text = ResHelper.GetString("fuelbuys.cash");

            Adresa.HeaderText = ResHelper.GetString("fuelbuys.seller");
            Adresa.LabelFullName = ResHelper.GetString("app.name");
        }

        /// <summary>
        /// Activated fires every time the form regains focus. The IsActivated flag limits focusing
        /// the date to the first activation, so later activations keep the user's current field.
        /// </summary>
        private void frmKaNakupPHM_Activated(object sender, System.EventArgs e)
        {
            if (this.IsActivated)
            {
                return;
            }
            txtDatum.Focus();
            this.IsActivated = true;
        }

        #endregion

        #region "Usual controls events"

        /// <summary>
        /// The designer assigns EditValue before attaching this handler, so the initial date does
        /// not raise it. Only dates set later update CurrencyDate.
        /// </summary>
        private void txtDatum_EditValueChanged(System.Object sender, System.EventArgs e)
        {
            //Nastavime platnost menoveho kurzu v Kurzovom lístku dňom nákupu PHM
            ceSuma.CurrencyDate = txtDatum.DateTime;
        }

        #endregion

        #region "Form button events"

        /// <summary>
        /// The checks run in this order: transporter, date, amount, then volume. Only the first
        /// failure is reported, and focus moves to that field. Setting DialogResult to None stops a
        /// modal WinForms form from closing on this click.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            if (cmbTransporter.IsNotSelected())
            {
                Messages.ShowMessage(ResHelper.GetString("fuelbuys.musttransporter"), MessageInfoType.Error);
                cmbTransporter.Focus();
                this.DialogResult = DialogResult.None;
            }
            else
            {
                // DateTime.MinValue is treated as "no date entered".
                if (txtDatum.DateTime == DateTime.MinValue)
                {
                    Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Error);
                    txtDatum.Focus();
                    this.DialogResult = DialogResult.None;
                }
                else
                {
                    // Only the amount for the editor's current mode is checked. For example, in
                    // foreign mode a ForeignAmount of 0 is rejected even when DomesticAmount is
                    // nonzero.
                    if (ceSuma.IsInDomesticMode)
                    {
                        if (ceSuma.DomesticAmount == 0)
                        {
                            Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Error);

                            ceSuma.Focus();
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {

                            // A zero volume is only a warning. Answering Yes keeps the result and
                            // lets the dialog close, and any other answer returns focus to the
                            // volume field.
                            if (txtObjem.Value == 0)
                            {
                                if (Messages.ShowMessage(ResHelper.GetString("fuelbuys.volumenotset"), MessageInfoType.Question) != DialogResult.Yes)
                                {
                                    txtObjem.Focus();
                                    this.DialogResult = DialogResult.None;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The foreign branch runs the same checks as the domestic branch, except
                        // that it tests ForeignAmount.
                        if (ceSuma.ForeignAmount == 0)
                        {
                            Messages.ShowMessage(ResHelper.GetString("fuelbuys.sumrequired"), MessageInfoType.Error);

                            ceSuma.Focus();
                            this.DialogResult = DialogResult.None;
                        }
                        else
                        {
                            if (txtObjem.Value == 0)
                            {
                                if (Messages.ShowMessage(ResHelper.GetString("fuelbuys.volumenotset"), MessageInfoType.Question) != DialogResult.Yes)
                                {
                                    txtObjem.Focus();
                                    this.DialogResult = DialogResult.None;
                                }
                            }
                        }
                    }

                   

                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if there is one, before the base form
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);

        }

        #endregion

        #region " Designer Generated Code "

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabsets = new DevExpress.XtraTab.XtraTabControl();
            this.pageBasicData = new DevExpress.XtraTab.XtraTabPage();
            this.cmbPHM = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.cmbTransporter = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.txtPoznamka = new DevExpress.XtraEditors.MemoEdit();
            this.chkHotovost = new DevExpress.XtraEditors.CheckEdit();
            this.ceSuma = new Brimezo.Application.Flow.Controls.CurrencyEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.groupDate = new DevExpress.XtraEditors.GroupControl();
            this.txtDatum = new DevExpress.XtraEditors.DateEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtTachometer = new DevExpress.XtraEditors.SpinEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtObjem = new DevExpress.XtraEditors.SpinEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.pageGasStation = new DevExpress.XtraTab.XtraTabPage();
            this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).BeginInit();
            this.tabsets.SuspendLayout();
            this.pageBasicData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotovost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).BeginInit();
            this.groupDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTachometer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjem.Properties)).BeginInit();
            this.pageGasStation.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 301);
            this.pnlButtons.Size = new System.Drawing.Size(414, 33);
            this.pnlButtons.TabIndex = 0;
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
            // tabsets
            // 
            this.tabsets.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabsets.Location = new System.Drawing.Point(0, 0);
            this.tabsets.Name = "tabsets";
            this.tabsets.SelectedTabPage = this.pageBasicData;
            this.tabsets.Size = new System.Drawing.Size(414, 301);
            this.tabsets.TabIndex = 40;
            this.tabsets.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageBasicData,
            this.pageGasStation});
            this.tabsets.Text = "%";
            // 
            // pageBasicData
            // 
            this.pageBasicData.Controls.Add(this.cmbPHM);
            this.pageBasicData.Controls.Add(this.cmbTransporter);
            this.pageBasicData.Controls.Add(this.txtPoznamka);
            this.pageBasicData.Controls.Add(this.chkHotovost);
            this.pageBasicData.Controls.Add(this.ceSuma);
            this.pageBasicData.Controls.Add(this.label2);
            this.pageBasicData.Controls.Add(this.groupDate);
            this.pageBasicData.Controls.Add(this.label6);
            this.pageBasicData.Controls.Add(this.label5);
            this.pageBasicData.Name = "pageBasicData";
            this.pageBasicData.Size = new System.Drawing.Size(405, 270);
            this.pageBasicData.Text = "Údaje nákupu";
            // 
            // cmbPHM
            // 
            this.cmbPHM.Location = new System.Drawing.Point(296, 25);
            this.cmbPHM.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbPHM.Name = "cmbPHM";
            this.cmbPHM.Size = new System.Drawing.Size(99, 30);
            this.cmbPHM.TabIndex = 81;
            this.cmbPHM.Properties.Appearance.BackColor = System.Drawing.Color.Gray;
            this.cmbPHM.Properties.Appearance.Options.UseBackColor = true;
            // 
            // cmbTransporter
            // 
            this.cmbTransporter.Location = new System.Drawing.Point(9, 25);
            this.cmbTransporter.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbTransporter.Name = "cmbTransporter";
            this.cmbTransporter.Size = new System.Drawing.Size(275, 30);
            this.cmbTransporter.TabIndex = 80;
            // 
            // txtPoznamka
            // 
            this.txtPoznamka.EnterMoveNextControl = true;
            this.txtPoznamka.Location = new System.Drawing.Point(9, 207);
            this.txtPoznamka.Name = "txtPoznamka";
            this.txtPoznamka.Properties.AcceptsReturn = false;
            this.txtPoznamka.Properties.MaxLength = 100;
            this.txtPoznamka.Size = new System.Drawing.Size(386, 58);
            this.txtPoznamka.TabIndex = 4;
            // 
            // chkHotovost
            // 
            this.chkHotovost.Location = new System.Drawing.Point(276, 179);
            this.chkHotovost.Name = "chkHotovost";
            this.chkHotovost.Properties.Appearance.Options.UseTextOptions = true;
            this.chkHotovost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkHotovost.Properties.AutoHeight = false;
            this.chkHotovost.Properties.Caption = "Platba v hotovosti";
            this.chkHotovost.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkHotovost.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkHotovost.Size = new System.Drawing.Size(119, 22);
            this.chkHotovost.TabIndex = 3;
            // 
            // ceSuma
            // 
            this.ceSuma.CurrencyCode = "";
            this.ceSuma.CurrencyCount = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ceSuma.CurrencyDate = new System.DateTime(0);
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
            this.ceSuma.Location = new System.Drawing.Point(212, 72);
            this.ceSuma.Name = "ceSuma";
            this.ceSuma.Size = new System.Drawing.Size(183, 101);
            this.ceSuma.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 188);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 79;
            this.label2.Text = "Poznámka:";
            // 
            // groupDate
            // 
            this.groupDate.Controls.Add(this.txtDatum);
            this.groupDate.Controls.Add(this.label8);
            this.groupDate.Controls.Add(this.txtTachometer);
            this.groupDate.Controls.Add(this.label3);
            this.groupDate.Controls.Add(this.txtObjem);
            this.groupDate.Controls.Add(this.label1);
            this.groupDate.Location = new System.Drawing.Point(9, 72);
            this.groupDate.Name = "groupDate";
            this.groupDate.Size = new System.Drawing.Size(185, 101);
            this.groupDate.TabIndex = 1;
            this.groupDate.Text = "Čas, objem a stav tankovania";
            // 
            // txtDatum
            // 
            this.txtDatum.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
            this.txtDatum.EnterMoveNextControl = true;
            this.txtDatum.Location = new System.Drawing.Point(81, 23);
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
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 25);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(42, 13);
            this.label8.TabIndex = 64;
            this.label8.Text = "Dátum:";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTachometer
            // 
            this.txtTachometer.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTachometer.EnterMoveNextControl = true;
            this.txtTachometer.Location = new System.Drawing.Point(81, 75);
            this.txtTachometer.Name = "txtTachometer";
            this.txtTachometer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtTachometer.Properties.DisplayFormat.FormatString = "### ### ##0";
            this.txtTachometer.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTachometer.Properties.Mask.EditMask = "### ### ##0";
            this.txtTachometer.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtTachometer.Size = new System.Drawing.Size(95, 20);
            this.txtTachometer.TabIndex = 2;
            this.txtTachometer.ToolTip = "Suma v cudzej mene";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(5, 78);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(68, 13);
            this.label3.TabIndex = 62;
            this.label3.Text = "Tachometer:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtObjem
            // 
            this.txtObjem.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtObjem.EnterMoveNextControl = true;
            this.txtObjem.Location = new System.Drawing.Point(81, 49);
            this.txtObjem.Name = "txtObjem";
            this.txtObjem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtObjem.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtObjem.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtObjem.Properties.Mask.EditMask = "### ##0.00";
            this.txtObjem.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtObjem.Size = new System.Drawing.Size(95, 20);
            this.txtObjem.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 13);
            this.label1.TabIndex = 53;
            this.label1.Text = "Objem (L):";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(293, 9);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 13);
            this.label6.TabIndex = 77;
            this.label6.Text = "PHM:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(6, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 13);
            this.label5.TabIndex = 76;
            this.label5.Text = "Dopravný prostriedok:";
            // 
            // pageGasStation
            // 
            this.pageGasStation.Controls.Add(this.Adresa);
            this.pageGasStation.Name = "pageGasStation";
            this.pageGasStation.Size = new System.Drawing.Size(405, 270);
            this.pageGasStation.Text = "Čerpacia stanica";
            // 
            // Adresa
            // 
            this.Adresa.AutoSize = true;
            this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Adresa.BorderSize = 5;
            this.Adresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adresa.CityVisible = true;
            this.Adresa.CountryVisible = true;
            this.Adresa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Adresa.FullName = "";
            this.Adresa.FullNameVisible = true;
            this.Adresa.HeaderText = "Čerpacia stanica (predajca)";
            this.Adresa.LabelFullName = "Obchodné meno";
            this.Adresa.Location = new System.Drawing.Point(0, 0);
            this.Adresa.Margin = new System.Windows.Forms.Padding(5);
            this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
            this.Adresa.Name = "Adresa";
            this.Adresa.PostalCode = "";
            this.Adresa.PostalCodeVisible = true;
            this.Adresa.RefID = -1;
            this.Adresa.Size = new System.Drawing.Size(405, 270);
            this.Adresa.Street = "";
            this.Adresa.StreetVisible = true;
            this.Adresa.TabIndex = 74;
            // 
            // frmKaNakupPHM
            // 
            this.ClientSize = new System.Drawing.Size(414, 334);
            this.Controls.Add(this.tabsets);
            this.MaximumSize = new System.Drawing.Size(420, 360);
            this.MinimumSize = new System.Drawing.Size(420, 360);
            this.Name = "frmKaNakupPHM";
            this.Text = "Karta nákupu PHM";
            this.Activated += new System.EventHandler(this.frmKaNakupPHM_Activated);
            this.Load += new System.EventHandler(this.frmKaNakupPHM_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.tabsets, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabsets)).EndInit();
            this.tabsets.ResumeLayout(false);
            this.pageBasicData.ResumeLayout(false);
            this.pageBasicData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoznamka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHotovost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDate)).EndInit();
            this.groupDate.ResumeLayout(false);
            this.groupDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTachometer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtObjem.Properties)).EndInit();
            this.pageGasStation.ResumeLayout(false);
            this.pageGasStation.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
