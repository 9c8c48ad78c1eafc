namespace Brimezo.Application.Flow.Cards
{
  partial class frmKaInsEvent
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components;
    public Brimezo.GUI.Controls.ComboboxEx cmbContractFor;
    private DevExpress.XtraEditors.LabelControl lblObjectInsurance;
    private System.Windows.Forms.Label label1;
    public DevExpress.XtraEditors.DateEdit txtEventDate;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    public DevExpress.XtraTab.XtraTabPage pageParticipants;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbObject;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    public DevExpress.XtraEditors.TextEdit txtEventNo;
    public DevExpress.XtraEditors.CheckEdit chkClosed;
    public DevExpress.XtraTab.XtraTabPage pageAmounts;
    private DevExpress.XtraTab.XtraTabPage pagePolice;
    public DevExpress.XtraEditors.MemoEdit txtPoliceResult;
    public DevExpress.XtraEditors.CheckEdit chkInvestigate;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    public DevExpress.XtraEditors.TextEdit txtEventPlace;
    public DevExpress.XtraEditors.MemoEdit txtEventDescription;
    private DevExpress.XtraEditors.LabelControl labelControl4;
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
            this.cmbContractFor = new Brimezo.GUI.Controls.ComboboxEx();
            this.lblObjectInsurance = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new System.Windows.Forms.Label();
            this.txtEventDate = new DevExpress.XtraEditors.DateEdit();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.pageParticipants = new DevExpress.XtraTab.XtraTabPage();
            this.pageAmounts = new DevExpress.XtraTab.XtraTabPage();
            this.pagePolice = new DevExpress.XtraTab.XtraTabPage();
            this.txtPoliceResult = new DevExpress.XtraEditors.MemoEdit();
            this.chkInvestigate = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbObject = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
            this.txtEventNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.chkClosed = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.txtEventPlace = new DevExpress.XtraEditors.TextEdit();
            this.txtEventDescription = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractFor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.pagePolice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliceResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvestigate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventPlace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 447);
            this.pnlButtons.Size = new System.Drawing.Size(536, 33);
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
            // cmbContractFor
            // 
            this.cmbContractFor.Location = new System.Drawing.Point(12, 30);
            this.cmbContractFor.Name = "cmbContractFor";
            this.cmbContractFor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbContractFor.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbContractFor.Size = new System.Drawing.Size(163, 20);
            this.cmbContractFor.TabIndex = 62;
            // 
            // lblObjectInsurance
            // 
            this.lblObjectInsurance.Location = new System.Drawing.Point(12, 56);
            this.lblObjectInsurance.Name = "lblObjectInsurance";
            this.lblObjectInsurance.Size = new System.Drawing.Size(103, 13);
            this.lblObjectInsurance.TabIndex = 61;
            this.lblObjectInsurance.Text = "# object of insurance";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(9, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(128, 13);
            this.label1.TabIndex = 60;
            this.label1.Text = "# insurance contract for:";
            // 
            // txtEventDate
            // 
            this.txtEventDate.EditValue = null;
            this.txtEventDate.Location = new System.Drawing.Point(356, 30);
            this.txtEventDate.Name = "txtEventDate";
            this.txtEventDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEventDate.Properties.DisplayFormat.FormatString = "g";
            this.txtEventDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.txtEventDate.Properties.Mask.EditMask = "g";
            this.txtEventDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtEventDate.Size = new System.Drawing.Size(162, 20);
            this.txtEventDate.TabIndex = 64;
            this.txtEventDate.EditValueChanged += new System.EventHandler(this.txtEventDate_EditValueChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 223);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.pageParticipants;
            this.xtraTabControl1.Size = new System.Drawing.Size(536, 224);
            this.xtraTabControl1.TabIndex = 65;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageParticipants,
            this.pageAmounts,
            this.pagePolice});
            // 
            // pageParticipants
            // 
            this.pageParticipants.Name = "pageParticipants";
            this.pageParticipants.Size = new System.Drawing.Size(527, 193);
            this.pageParticipants.Text = "# insurance.participants";
            // 
            // pageAmounts
            // 
            this.pageAmounts.Name = "pageAmounts";
            this.pageAmounts.Size = new System.Drawing.Size(527, 193);
            this.pageAmounts.Text = "# page amounts";
            // 
            // pagePolice
            // 
            this.pagePolice.Controls.Add(this.txtPoliceResult);
            this.pagePolice.Controls.Add(this.chkInvestigate);
            this.pagePolice.Name = "pagePolice";
            this.pagePolice.Size = new System.Drawing.Size(527, 193);
            this.pagePolice.Text = "# police record";
            // 
            // txtPoliceResult
            // 
            this.txtPoliceResult.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtPoliceResult.Location = new System.Drawing.Point(0, 28);
            this.txtPoliceResult.Name = "txtPoliceResult";
            this.txtPoliceResult.Size = new System.Drawing.Size(527, 165);
            this.txtPoliceResult.TabIndex = 74;
            // 
            // chkInvestigate
            // 
            this.chkInvestigate.Location = new System.Drawing.Point(3, 3);
            this.chkInvestigate.Name = "chkInvestigate";
            this.chkInvestigate.Properties.Caption = "# police investigation";
            this.chkInvestigate.Size = new System.Drawing.Size(176, 19);
            this.chkInvestigate.TabIndex = 73;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(356, 11);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(108, 13);
            this.labelControl1.TabIndex = 66;
            this.labelControl1.Text = "# event date and time";
            // 
            // cmbObject
            // 
            this.cmbObject.AutoSize = true;
            this.cmbObject.Location = new System.Drawing.Point(12, 75);
            this.cmbObject.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cmbObject.Name = "cmbObject";
            this.cmbObject.Size = new System.Drawing.Size(506, 26);
            this.cmbObject.TabIndex = 67;
            // 
            // txtEventNo
            // 
            this.txtEventNo.Location = new System.Drawing.Point(181, 30);
            this.txtEventNo.Name = "txtEventNo";
            this.txtEventNo.Size = new System.Drawing.Size(169, 20);
            this.txtEventNo.TabIndex = 68;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(181, 11);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(51, 13);
            this.labelControl2.TabIndex = 69;
            this.labelControl2.Text = "#event no";
            // 
            // chkClosed
            // 
            this.chkClosed.Location = new System.Drawing.Point(354, 54);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Properties.Caption = "#closed event";
            this.chkClosed.Size = new System.Drawing.Size(164, 19);
            this.chkClosed.TabIndex = 70;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(12, 107);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(64, 13);
            this.labelControl3.TabIndex = 72;
            this.labelControl3.Text = "#event place";
            // 
            // txtEventPlace
            // 
            this.txtEventPlace.Location = new System.Drawing.Point(12, 126);
            this.txtEventPlace.Name = "txtEventPlace";
            this.txtEventPlace.Size = new System.Drawing.Size(415, 20);
            this.txtEventPlace.TabIndex = 71;
            // 
            // txtEventDescription
            // 
            this.txtEventDescription.Location = new System.Drawing.Point(12, 171);
            this.txtEventDescription.Name = "txtEventDescription";
            this.txtEventDescription.Size = new System.Drawing.Size(506, 46);
            this.txtEventDescription.TabIndex = 75;
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(12, 152);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(91, 13);
            this.labelControl4.TabIndex = 76;
            this.labelControl4.Text = "#event description";
            // 
            // frmKaInsEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 480);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.txtEventDescription);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.txtEventPlace);
            this.Controls.Add(this.chkClosed);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.txtEventNo);
            this.Controls.Add(this.lblObjectInsurance);
            this.Controls.Add(this.cmbObject);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.txtEventDate);
            this.Controls.Add(this.cmbContractFor);
            this.Controls.Add(this.label1);
            this.Name = "frmKaInsEvent";
            this.Text = "frmKaInsEvent";
            this.Load += new System.EventHandler(this.frmKaInsEvent_Load);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.cmbContractFor, 0);
            this.Controls.SetChildIndex(this.txtEventDate, 0);
            this.Controls.SetChildIndex(this.xtraTabControl1, 0);
            this.Controls.SetChildIndex(this.labelControl1, 0);
            this.Controls.SetChildIndex(this.cmbObject, 0);
            this.Controls.SetChildIndex(this.lblObjectInsurance, 0);
            this.Controls.SetChildIndex(this.txtEventNo, 0);
            this.Controls.SetChildIndex(this.labelControl2, 0);
            this.Controls.SetChildIndex(this.chkClosed, 0);
            this.Controls.SetChildIndex(this.txtEventPlace, 0);
            this.Controls.SetChildIndex(this.labelControl3, 0);
            this.Controls.SetChildIndex(this.txtEventDescription, 0);
            this.Controls.SetChildIndex(this.labelControl4, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbContractFor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.pagePolice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtPoliceResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInvestigate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventPlace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEventDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion
  }
}
