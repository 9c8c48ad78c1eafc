/*
 * Insurance contract card: a WinForms dialog built from DevExpress editors. The left side holds
 * the contract fields, and a tab control on the right holds two pages: contract amounts and
 * validity dates on one, and the insurer's address on the other. InitializeComponent lays
 * everything out with placeholder captions, and the Load handler then swaps those captions for
 * resource strings and loads the address editor. The editors are public fields, so the code that
 * opens the card fills and reads them directly. The OK handler here checks only that an insured
 * object is selected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// pnlButtons, btnOK and btnStorno are used in InitializeComponent and come from MaxKarta.
    /// </summary>
    public class frmInsContract : MaxKarta
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.LabelControl lblObjectInsurance;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraTab.XtraTabPage pageContractOptions;
        private DevExpress.XtraTab.XtraTabPage pageCompany;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        public Brimezo.Application.Flow.Controls.AddressEdit Adresa;
        public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbObject;
        public DevExpress.XtraEditors.TextEdit txtDescription;
        public DevExpress.XtraEditors.TextEdit txtHotline;
        public DevExpress.XtraEditors.TextEdit txtContractNo;
        public DevExpress.XtraEditors.CheckEdit chkCompulsory;
        public DevExpress.XtraEditors.SpinEdit txtInsuranceAmount;
        public DevExpress.XtraEditors.DateEdit txtValidFrom;
        public DevExpress.XtraEditors.DateEdit txtValidTo;
        public DevExpress.XtraEditors.SpinEdit txtCoverPerc;
        public DevExpress.XtraEditors.SpinEdit txtCoverVal;
        public DevExpress.XtraEditors.SpinEdit txtContribMin;
        public DevExpress.XtraEditors.SpinEdit txtContribPerc;
        public Brimezo.GUI.Controls.ComboboxEx cmbContractFor;
        public DevExpress.XtraTab.XtraTabControl tabOptions;

        public frmInsContract()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the designer container first, then lets the base form dispose the controls it
        /// owns.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cmbObject = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.chkCompulsory = new DevExpress.XtraEditors.CheckEdit();
            this.lblObjectInsurance = new DevExpress.XtraEditors.LabelControl();
            this.txtDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.txtHotline = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtContractNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.tabOptions = new DevExpress.XtraTab.XtraTabControl();
            this.pageContractOptions = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.txtInsuranceAmount = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.txtValidFrom = new DevExpress.XtraEditors.DateEdit();
            this.txtValidTo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.txtCoverPerc = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.txtCoverVal = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.txtContribMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.txtContribPerc = new DevExpress.XtraEditors.SpinEdit();
            this.pageCompany = new DevExpress.XtraTab.XtraTabPage();
            this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
            this.cmbContractFor = new Brimezo.GUI.Controls.ComboboxEx();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCompulsory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotline.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOptions)).BeginInit();
            this.tabOptions.SuspendLayout();
            this.pageContractOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidFrom.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidTo.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoverPerc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoverVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribPerc.Properties)).BeginInit();
            this.pageCompany.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractFor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 301);
            this.pnlButtons.Size = new System.Drawing.Size(747, 33);
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(198, 5);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(103, 5);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbObject
            // 
            this.cmbObject.AutoSize = true;
            this.cmbObject.Location = new System.Drawing.Point(15, 71);
            this.cmbObject.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbObject.Name = "cmbObject";
            this.cmbObject.Size = new System.Drawing.Size(280, 26);
            this.cmbObject.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "# insurance contract for:";
            // 
            // chkCompulsory
            // 
            this.chkCompulsory.Location = new System.Drawing.Point(13, 252);
            this.chkCompulsory.Name = "chkCompulsory";
            this.chkCompulsory.Properties.Caption = "# compulsory";
            this.chkCompulsory.Size = new System.Drawing.Size(282, 19);
            this.chkCompulsory.TabIndex = 7;
            // 
            // lblObjectInsurance
            // 
            this.lblObjectInsurance.Location = new System.Drawing.Point(15, 59);
            this.lblObjectInsurance.Name = "lblObjectInsurance";
            this.lblObjectInsurance.Size = new System.Drawing.Size(103, 13);
            this.lblObjectInsurance.TabIndex = 9;
            this.lblObjectInsurance.Text = "# object of insurance";
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(15, 129);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.MaxLength = 100;
            this.txtDescription.Size = new System.Drawing.Size(280, 20);
            this.txtDescription.TabIndex = 10;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(15, 110);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(60, 13);
            this.labelControl2.TabIndex = 11;
            this.labelControl2.Text = "#description";
            // 
            // txtHotline
            // 
            this.txtHotline.EditValue = "";
            this.txtHotline.Location = new System.Drawing.Point(15, 174);
            this.txtHotline.Name = "txtHotline";
            this.txtHotline.Properties.MaxLength = 50;
            this.txtHotline.Size = new System.Drawing.Size(280, 20);
            this.txtHotline.TabIndex = 12;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(15, 155);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(40, 13);
            this.labelControl3.TabIndex = 13;
            this.labelControl3.Text = "#hotline";
            // 
            // txtContractNo
            // 
            this.txtContractNo.Location = new System.Drawing.Point(15, 219);
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Properties.MaxLength = 50;
            this.txtContractNo.Size = new System.Drawing.Size(280, 20);
            this.txtContractNo.TabIndex = 14;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(15, 200);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(63, 13);
            this.labelControl4.TabIndex = 15;
            this.labelControl4.Text = "#contract no";
            // 
            // tabOptions
            // 
            this.tabOptions.Location = new System.Drawing.Point(315, 17);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedTabPage = this.pageContractOptions;
            this.tabOptions.Size = new System.Drawing.Size(418, 260);
            this.tabOptions.TabIndex = 57;
            this.tabOptions.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageCompany,
            this.pageContractOptions});
            this.tabOptions.Click += new System.EventHandler(this.tabOptions_Click);
            // 
            // pageContractOptions
            // 
            this.pageContractOptions.Controls.Add(this.labelControl11);
            this.pageContractOptions.Controls.Add(this.labelControl6);
            this.pageContractOptions.Controls.Add(this.txtInsuranceAmount);
            this.pageContractOptions.Controls.Add(this.labelControl5);
            this.pageContractOptions.Controls.Add(this.txtValidFrom);
            this.pageContractOptions.Controls.Add(this.txtValidTo);
            this.pageContractOptions.Controls.Add(this.labelControl10);
            this.pageContractOptions.Controls.Add(this.txtCoverPerc);
            this.pageContractOptions.Controls.Add(this.labelControl9);
            this.pageContractOptions.Controls.Add(this.txtCoverVal);
            this.pageContractOptions.Controls.Add(this.labelControl8);
            this.pageContractOptions.Controls.Add(this.txtContribMin);
            this.pageContractOptions.Controls.Add(this.labelControl7);
            this.pageContractOptions.Controls.Add(this.txtContribPerc);
            this.pageContractOptions.Name = "pageContractOptions";
            this.pageContractOptions.Size = new System.Drawing.Size(409, 229);
            this.pageContractOptions.Text = "# properties";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.LineVisible = true;
            this.labelControl11.Location = new System.Drawing.Point(19, 55);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(254, 13);
            this.labelControl11.TabIndex = 70;
            this.labelControl11.Text = "# valid from - to";
            // 
            // labelControl6
            // 
            this.labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl6.LineVisible = true;
            this.labelControl6.Location = new System.Drawing.Point(19, 81);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(254, 13);
            this.labelControl6.TabIndex = 69;
            this.labelControl6.Text = "# insurance amount";
            // 
            // txtInsuranceAmount
            // 
            this.txtInsuranceAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInsuranceAmount.EnterMoveNextControl = true;
            this.txtInsuranceAmount.Location = new System.Drawing.Point(290, 78);
            this.txtInsuranceAmount.Name = "txtInsuranceAmount";
            this.txtInsuranceAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtInsuranceAmount.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtInsuranceAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInsuranceAmount.Properties.Mask.EditMask = "### ### ### ##0.00";
            this.txtInsuranceAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtInsuranceAmount.Size = new System.Drawing.Size(90, 20);
            this.txtInsuranceAmount.TabIndex = 68;
            // 
            // labelControl5
            // 
            this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl5.LineVisible = true;
            this.labelControl5.Location = new System.Drawing.Point(19, 29);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(254, 13);
            this.labelControl5.TabIndex = 67;
            this.labelControl5.Text = "# valid from - to";
            // 
            // txtValidFrom
            // 
            this.txtValidFrom.EditValue = null;
            this.txtValidFrom.Location = new System.Drawing.Point(290, 26);
            this.txtValidFrom.Name = "txtValidFrom";
            this.txtValidFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtValidFrom.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValidFrom.Size = new System.Drawing.Size(90, 20);
            this.txtValidFrom.TabIndex = 65;
            // 
            // txtValidTo
            // 
            this.txtValidTo.EditValue = null;
            this.txtValidTo.Location = new System.Drawing.Point(290, 52);
            this.txtValidTo.Name = "txtValidTo";
            this.txtValidTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtValidTo.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtValidTo.Size = new System.Drawing.Size(90, 20);
            this.txtValidTo.TabIndex = 66;
            // 
            // labelControl10
            // 
            this.labelControl10.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl10.LineVisible = true;
            this.labelControl10.Location = new System.Drawing.Point(19, 185);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(254, 13);
            this.labelControl10.TabIndex = 64;
            this.labelControl10.Text = "#cover %";
            // 
            // txtCoverPerc
            // 
            this.txtCoverPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCoverPerc.EnterMoveNextControl = true;
            this.txtCoverPerc.Location = new System.Drawing.Point(290, 182);
            this.txtCoverPerc.Name = "txtCoverPerc";
            this.txtCoverPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCoverPerc.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtCoverPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCoverPerc.Properties.Mask.EditMask = "### ##0.000";
            this.txtCoverPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCoverPerc.Size = new System.Drawing.Size(90, 20);
            this.txtCoverPerc.TabIndex = 63;
            this.txtCoverPerc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtCoverPerc.ToolTipTitle = "Kurz";
            // 
            // labelControl9
            // 
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.LineVisible = true;
            this.labelControl9.Location = new System.Drawing.Point(19, 159);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(254, 13);
            this.labelControl9.TabIndex = 62;
            this.labelControl9.Text = "# cover value";
            // 
            // txtCoverVal
            // 
            this.txtCoverVal.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCoverVal.EnterMoveNextControl = true;
            this.txtCoverVal.Location = new System.Drawing.Point(290, 156);
            this.txtCoverVal.Name = "txtCoverVal";
            this.txtCoverVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCoverVal.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtCoverVal.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCoverVal.Properties.Mask.EditMask = "### ### ### ##0.00";
            this.txtCoverVal.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtCoverVal.Size = new System.Drawing.Size(90, 20);
            this.txtCoverVal.TabIndex = 61;
            // 
            // labelControl8
            // 
            this.labelControl8.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl8.LineVisible = true;
            this.labelControl8.Location = new System.Drawing.Point(19, 133);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(254, 13);
            this.labelControl8.TabIndex = 60;
            this.labelControl8.Text = "# contrib min val";
            // 
            // txtContribMin
            // 
            this.txtContribMin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtContribMin.EnterMoveNextControl = true;
            this.txtContribMin.Location = new System.Drawing.Point(290, 130);
            this.txtContribMin.Name = "txtContribMin";
            this.txtContribMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtContribMin.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtContribMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtContribMin.Properties.Mask.EditMask = "### ### ### ##0.00";
            this.txtContribMin.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtContribMin.Size = new System.Drawing.Size(90, 20);
            this.txtContribMin.TabIndex = 59;
            // 
            // labelControl7
            // 
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.LineVisible = true;
            this.labelControl7.Location = new System.Drawing.Point(19, 107);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(254, 13);
            this.labelControl7.TabIndex = 58;
            this.labelControl7.Text = "# contrib %";
            // 
            // txtContribPerc
            // 
            this.txtContribPerc.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtContribPerc.EnterMoveNextControl = true;
            this.txtContribPerc.Location = new System.Drawing.Point(290, 104);
            this.txtContribPerc.Name = "txtContribPerc";
            this.txtContribPerc.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtContribPerc.Properties.DisplayFormat.FormatString = "### ##0.00";
            this.txtContribPerc.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtContribPerc.Properties.Mask.EditMask = "### ##0.000";
            this.txtContribPerc.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtContribPerc.Size = new System.Drawing.Size(90, 20);
            this.txtContribPerc.TabIndex = 57;
            this.txtContribPerc.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Hand;
            this.txtContribPerc.ToolTipTitle = "Kurz";
            // 
            // pageCompany
            // 
            this.pageCompany.Controls.Add(this.Adresa);
            this.pageCompany.Name = "pageCompany";
            this.pageCompany.Size = new System.Drawing.Size(409, 229);
            this.pageCompany.Text = "# insurance company";
            // 
            // Adresa
            // 
            this.Adresa.AutoSize = true;
            this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Adresa.BorderSize = 5;
            this.Adresa.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Adresa.CityVisible = true;
            this.Adresa.CountryVisible = true;
            this.Adresa.FullName = "";
            this.Adresa.FullNameVisible = true;
            this.Adresa.HeaderText = "";
            this.Adresa.LabelFullName = "";
            this.Adresa.Location = new System.Drawing.Point(5, 9);
            this.Adresa.Margin = new System.Windows.Forms.Padding(5);
            this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Companies;
            this.Adresa.Name = "Adresa";
            this.Adresa.PostalCodeVisible = true;
            this.Adresa.RefID = ((long)(-1));
            this.Adresa.Size = new System.Drawing.Size(395, 212);
            this.Adresa.StreetVisible = true;
            this.Adresa.TabIndex = 1;
            // 
            // cmbContractFor
            // 
            this.cmbContractFor.Location = new System.Drawing.Point(15, 33);
            this.cmbContractFor.Name = "cmbContractFor";
            this.cmbContractFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContractFor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbContractFor.Size = new System.Drawing.Size(163, 20);
            this.cmbContractFor.TabIndex = 58;
            // 
            // frmInsContract
            // 
            this.ClientSize = new System.Drawing.Size(747, 334);
            this.Controls.Add(this.cmbContractFor);
            this.Controls.Add(this.tabOptions);
            this.Controls.Add(this.txtContractNo);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtHotline);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.lblObjectInsurance);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkCompulsory);
            this.Controls.Add(this.cmbObject);
            this.Name = "frmInsContract";
            this.Text = "#insurance contract card";
            this.Load += new System.EventHandler(this.frmInsContract_Load);
            this.Controls.SetChildIndex(this.cmbObject, 0);
            this.Controls.SetChildIndex(this.chkCompulsory, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.lblObjectInsurance, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.txtDescription, 0);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtHotline, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            this.Controls.SetChildIndex(this.txtContractNo, 0);
            this.Controls.SetChildIndex(this.tabOptions, 0);
            this.Controls.SetChildIndex(this.cmbContractFor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCompulsory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHotline.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOptions)).EndInit();
            this.tabOptions.ResumeLayout(false);
            this.pageContractOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtInsuranceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidFrom.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidTo.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValidTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoverPerc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCoverVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContribPerc.Properties)).EndInit();
            this.pageCompany.ResumeLayout(false);
            this.pageCompany.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractFor.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Translate must run here rather than in the constructor, because InitializeComponent sets
        /// the "#" placeholder texts that Translate overwrites. Mode is set to Companies again just
        /// before LoadData, so loading always uses company addresses.
        /// </summary>
        private void frmInsContract_Load(object sender, EventArgs e)
        {
            Translate();
            Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Companies;
            Adresa.LoadData();
        }

        /// <summary>
        /// The resource keys decide the visible captions. labelControl5 gets the valid-from text
        /// and labelControl11 gets the valid-to text, although both designer captions read "valid
        /// from - to".
        /// </summary>
        private void Translate()
        {
            labelControl2.Text = ResHelper.GetString("app.name");
            labelControl3.Text = ResHelper.GetString("insurance.hotline");
            pageCompany.Text = ResHelper.GetString("insurance.company");
            Adresa.LabelFullName = ResHelper.GetString("addedit.name");
            chkCompulsory.Text = ResHelper.GetString("insurance.compulsory").ToLower();
            labelControl4.Text = ResHelper.GetString("insurance.contractno");
            labelControl5.Text = ResHelper.GetString("insurance.validfrom");
            labelControl11.Text = ResHelper.GetString("insurance.validto");
            lblObjectInsurance.Text = ResHelper.GetString("insurance.insuranceobject");
            label1.Text = ResHelper.GetString("insurance.insurancekind");

            pageContractOptions.Text = ResHelper.GetString("insurance.controptions");
            labelControl7.Text = ResHelper.GetString("insurance.contrib");
            labelControl8.Text = ResHelper.GetString("insurance.contribminval");
            labelControl9.Text = ResHelper.GetString("insurance.covervalue");
            labelControl10.Text = ResHelper.GetString("insurance.coverpercent");
            labelControl6.Text = ResHelper.GetString("insurance.amount");
        }

        /// <summary>
        /// If no object is selected, the handler shows an error, moves focus to the combo and sets
        /// DialogResult to None, which keeps a modal form open instead of closing it with OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            if (cmbObject.IsNotSelected())
            {
                Messages.ShowMessage(ResHelper.GetString("insurance.requiredobject"), MessageInfoType.Error);
                cmbObject.Focus();
                this.DialogResult = DialogResult.None;
            }
        }

        private void tabOptions_Click(object sender, EventArgs e)
        {
        }

    }
}
