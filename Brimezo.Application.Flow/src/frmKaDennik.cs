/*
 * Dialog for one cash journal record: date, description, specification, an amount in domestic or
 * foreign currency, and a payee or payor address on a second tab, with the OK and cancel buttons
 * inherited from MaxKarta. On load, the labels are localized and the address control loads its
 * data, and the first activation puts focus on the movement combo. Changing the date copies it
 * into the currency editor's CurrencyDate. Pressing OK validates the entry and, on failure, sets
 * DialogResult to None so the dialog stays open.
 */
using System;
using System.Windows.Forms;
using Brimezo.SystemUtils;
using Brimezo.GUI;
using Brimezo.Resources;
using Brimezo.Application.Flow.Controls;
using Brimezo.GUI.Controls;
using DevExpress.XtraEditors.Repository;


namespace Brimezo.Application.Flow 
{
	public class frmKaDennik : MaxKarta 
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components = null;

		
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage pageRecord;
		private DevExpress.XtraTab.XtraTabPage pageAddress;
		public Brimezo.Application.Flow.Controls.CurrencyEdit ceSuma;
		public Brimezo.Application.Flow.Controls.AddressEdit Adresa;
		public Brimezo.GUI.Controls.ComboboxEx cmbPodtyp;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		public DevExpress.XtraEditors.TextEdit txtPopis;
		public DevExpress.XtraEditors.DateEdit txtDatum;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		public Brimezo.Application.Flow.Controls.BOLookUpCombo cmbPohyby;
		public DevExpress.XtraEditors.CheckEdit chkIsSystem;
		private System.Windows.Forms.ImageList genericPopupImages;
		public System.Windows.Forms.Label labPicture;
		public System.Windows.Forms.Label lblPodtyp;

		public DevExpress.XtraEditors.GroupControl groupType;

		public System.Windows.Forms.Label lblInfo;

		public frmKaDennik() 
		{
			InitializeComponent();
		}


		private void Translate()
		{
			label8.Text = ResHelper.GetString("app.date");
			label3.Text = ResHelper.GetString("app.text");
			lblPodtyp.Text = ResHelper.GetString("dailyevidence.specification");
			this.pageRecord.Text = ResHelper.GetString("dailyevidence.record");
			this.pageAddress.Text = ResHelper.GetString("dailyevidence.payeepayor");
			Adresa.LabelFullName = ResHelper.GetString("addedit.name");
		}
		

		private void frmKaDennik_Load(object sender, System.EventArgs e)
		{		
			Translate();
			Adresa.LoadData();
		}


		/// <summary>
		/// Checks run in order and stop at the first failure, which shows an error, moves focus and
		/// sets DialogResult to None so the dialog does not close.
		/// </summary>
		private void btnOK_Click(object sender, System.EventArgs e)
		{
			if (this.cmbPodtyp.EditValue == null)
			{
				Brimezo.GUI.Messages.ShowMessage(ResHelper.GetString("dailyevidence.typerequired"),MessageInfoType.Error);
				this.cmbPohyby.Focus();
				this.DialogResult = DialogResult.None;
				return;
			}
			// DateTime.MinValue is read as no date entered.
			if (this.txtDatum.DateTime == DateTime.MinValue)
			{
				Brimezo.GUI.Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Error);
				this.txtDatum.Focus();
				this.DialogResult = DialogResult.None;
				return;
			}
			// A zero domestic amount is only a warning: answering Yes lets the dialog close with
			// that value, and any other answer keeps it open.
			if (ceSuma.DomesticAmount == 0)
			{
				if (Messages.ShowMessage(ResHelper.GetString("dailyevidence.nulltotal"), MessageInfoType.Question) != DialogResult.Yes)
				{
					this.DialogResult = DialogResult.None;
				};
			}
		}


		private void frmKaDennik_Activated(object sender, EventArgs e)
		{
			// IsActivated makes the focus move happen once, not each time the window is activated
			// again.
			if (IsActivated) return;

			this.cmbPohyby.Focus();

			IsActivated = true;
		}


		private void txtDatum_EditValueChanged(object sender, EventArgs e)
		{
			ceSuma.CurrencyDate = txtDatum.DateTime;
		}

		
	

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKaDennik));
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.pageRecord = new DevExpress.XtraTab.XtraTabPage();
			this.lblPodtyp = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.txtPopis = new DevExpress.XtraEditors.TextEdit();
			this.txtDatum = new DevExpress.XtraEditors.DateEdit();
			this.cmbPodtyp = new Brimezo.GUI.Controls.ComboboxEx();
			this.ceSuma = new Brimezo.Application.Flow.Controls.CurrencyEdit();
			this.groupType = new DevExpress.XtraEditors.GroupControl();
			this.labPicture = new System.Windows.Forms.Label();
			this.genericPopupImages = new System.Windows.Forms.ImageList(this.components);
			this.pageAddress = new DevExpress.XtraTab.XtraTabPage();
			this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.lblInfo = new System.Windows.Forms.Label();
			this.cmbPohyby = new Brimezo.Application.Flow.Controls.BOLookUpCombo();
			this.chkIsSystem = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.pageRecord.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPodtyp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupType)).BeginInit();
			this.groupType.SuspendLayout();
			this.pageAddress.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPohyby.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Controls.Add(this.chkIsSystem);
			this.pnlButtons.Location = new System.Drawing.Point(0, 286);
			this.pnlButtons.Size = new System.Drawing.Size(419, 33);
			this.pnlButtons.TabIndex = 2;
			this.pnlButtons.Controls.SetChildIndex(this.btnOK, 0);
			this.pnlButtons.Controls.SetChildIndex(this.btnStorno, 0);
			this.pnlButtons.Controls.SetChildIndex(this.chkIsSystem, 0);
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
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 46);
			this.xtraTabControl1.MaximumSize = new System.Drawing.Size(419, 240);
			this.xtraTabControl1.MinimumSize = new System.Drawing.Size(419, 240);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.pageRecord;
			this.xtraTabControl1.Size = new System.Drawing.Size(419, 240);
			this.xtraTabControl1.TabIndex = 1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
																						this.pageRecord,
																						this.pageAddress});
			// 
			// pageRecord
			// 
			this.pageRecord.Controls.Add(this.lblPodtyp);
			this.pageRecord.Controls.Add(this.label8);
			this.pageRecord.Controls.Add(this.label3);
			this.pageRecord.Controls.Add(this.txtPopis);
			this.pageRecord.Controls.Add(this.txtDatum);
			this.pageRecord.Controls.Add(this.cmbPodtyp);
			this.pageRecord.Controls.Add(this.ceSuma);
			this.pageRecord.Controls.Add(this.groupType);
			this.pageRecord.Name = "pageRecord";
			this.pageRecord.Size = new System.Drawing.Size(412, 211);
			this.pageRecord.Text = "Záznam denníka";
			// 
			// lblPodtyp
			// 
			this.lblPodtyp.Location = new System.Drawing.Point(196, 17);
			this.lblPodtyp.Name = "lblPodtyp";
			this.lblPodtyp.Size = new System.Drawing.Size(94, 13);
			this.lblPodtyp.TabIndex = 56;
			this.lblPodtyp.Text = "Upresnenie:";
			this.lblPodtyp.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(34, 17);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(43, 13);
			this.label8.TabIndex = 54;
			this.label8.Text = "Dátum:";
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(34, 43);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 13);
			this.label3.TabIndex = 55;
			this.label3.Text = "Popis:";
			// 
			// txtPopis
			// 
			this.txtPopis.EditValue = "";
			this.txtPopis.EnterMoveNextControl = true;
			this.txtPopis.Location = new System.Drawing.Point(83, 40);
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Properties.MaxLength = 100;
			this.txtPopis.Size = new System.Drawing.Size(313, 20);
			this.txtPopis.TabIndex = 2;
			// 
			// txtDatum
			// 
			this.txtDatum.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
			this.txtDatum.EnterMoveNextControl = true;
			this.txtDatum.Location = new System.Drawing.Point(83, 14);
			this.txtDatum.Name = "txtDatum";
			this.txtDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																										   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.txtDatum.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
			this.txtDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.txtDatum.Properties.Mask.EditMask = "dd/MM/yyyy";
			this.txtDatum.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.txtDatum.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtDatum.Size = new System.Drawing.Size(96, 20);
			this.txtDatum.TabIndex = 0;
			this.txtDatum.EditValueChanged += new System.EventHandler(this.txtDatum_EditValueChanged);
			// 
			// cmbPodtyp
			// 
			this.cmbPodtyp.EnterMoveNextControl = true;
			this.cmbPodtyp.Location = new System.Drawing.Point(296, 14);
			this.cmbPodtyp.Name = "cmbPodtyp";
			this.cmbPodtyp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPodtyp.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbPodtyp.Size = new System.Drawing.Size(100, 20);
			this.cmbPodtyp.TabIndex = 1;
			// 
			// ceSuma
			// 
			this.ceSuma.CurrencyCode = "";
			this.ceSuma.CurrencyCount = 0;
			this.ceSuma.CurrencyDate = new System.DateTime(((long)(0)));
			this.ceSuma.CurrencyRate = 0;
			this.ceSuma.DomesticAmount = ((decimal)(0));
			this.ceSuma.DomesticCurrencyCode = null;
			this.ceSuma.ForeignAmount = ((decimal)(0));
			this.ceSuma.Location = new System.Drawing.Point(216, 84);
			this.ceSuma.Name = "ceSuma";
			this.ceSuma.Size = new System.Drawing.Size(180, 108);
			this.ceSuma.TabIndex = 2;
			// 
			// groupType
			// 
			this.groupType.AppearanceCaption.Options.UseTextOptions = true;
			this.groupType.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.groupType.Controls.Add(this.labPicture);
			this.groupType.Location = new System.Drawing.Point(37, 84);
			this.groupType.Name = "groupType";
			this.groupType.Size = new System.Drawing.Size(142, 108);
			this.groupType.TabIndex = 2;
			this.groupType.Text = "Druh pohybu";
			// 
			// labPicture
			// 
			this.labPicture.BackColor = System.Drawing.Color.White;
			this.labPicture.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labPicture.ImageIndex = 0;
			this.labPicture.ImageList = this.genericPopupImages;
			this.labPicture.Location = new System.Drawing.Point(2, 22);
			this.labPicture.Name = "labPicture";
			this.labPicture.Size = new System.Drawing.Size(138, 84);
			this.labPicture.TabIndex = 2;
			this.labPicture.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// genericPopupImages
			// 
			this.genericPopupImages.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("genericPopupImages.ImageStream")));
			this.genericPopupImages.TransparentColor = System.Drawing.Color.Transparent;
			this.genericPopupImages.Images.SetKeyName(0, "dinero2.png");
			this.genericPopupImages.Images.SetKeyName(1, "Money.png");
			this.genericPopupImages.Images.SetKeyName(2, "casa_dinero.png");
			this.genericPopupImages.Images.SetKeyName(3, "Strong box robbed.png");
			this.genericPopupImages.Images.SetKeyName(4, "alcancia_final.jpg");
			this.genericPopupImages.Images.SetKeyName(5, "maletin.png");
			// 
			// pageAddress
			// 
			this.pageAddress.Controls.Add(this.Adresa);
			this.pageAddress.Name = "pageAddress";
			this.pageAddress.Size = new System.Drawing.Size(412, 211);
			this.pageAddress.Text = "Plátca (príjemca)";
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
			this.Adresa.HeaderText = "";
			this.Adresa.LabelFullName = "";
			this.Adresa.Location = new System.Drawing.Point(0, 0);
			this.Adresa.Margin = new System.Windows.Forms.Padding(5);
			this.Adresa.Mode = Brimezo.Application.Flow.Controls.AddressEditMode.Full;
			this.Adresa.Name = "Adresa";
			this.Adresa.PostalCodeVisible = true;
			this.Adresa.RefID = -1;
			this.Adresa.Size = new System.Drawing.Size(412, 211);
			this.Adresa.StreetVisible = true;
			this.Adresa.TabIndex = 4;
			// 
			// panelControl1
			// 
			this.panelControl1.Controls.Add(this.lblInfo);
			this.panelControl1.Controls.Add(this.cmbPohyby);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(419, 46);
			this.panelControl1.TabIndex = 0;
			// 
			// lblInfo
			// 
			this.lblInfo.AutoSize = true;
			this.lblInfo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblInfo.Location = new System.Drawing.Point(118, 8);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(41, 13);
			this.lblInfo.TabIndex = 1;
			this.lblInfo.Text = "label1";
			// 
			// cmbPohyby
			// 
			this.cmbPohyby.Location = new System.Drawing.Point(9, 5);
			this.cmbPohyby.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
			this.cmbPohyby.Name = "cmbPohyby";
			this.cmbPohyby.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
			this.cmbPohyby.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus),
																											   new DevExpress.XtraEditors.Controls.EditorButton(),
																											   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbPohyby.Size = new System.Drawing.Size(106, 20);
			this.cmbPohyby.TabIndex = 0;
			// 
			// chkIsSystem
			// 
			this.chkIsSystem.Enabled = false;
			this.chkIsSystem.Location = new System.Drawing.Point(5, 6);
			this.chkIsSystem.Name = "chkIsSystem";
			this.chkIsSystem.Properties.Caption = "Is System";
			this.chkIsSystem.Size = new System.Drawing.Size(75, 19);
			this.chkIsSystem.TabIndex = 58;
			this.chkIsSystem.Visible = false;
			// 
			// frmKaDennik
			// 
			this.Text = "Záznam peňažného denníka";
			this.ClientSize = new System.Drawing.Size(419, 319);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.panelControl1);
			this.Name = "frmKaDennik";
			this.Load += new System.EventHandler(this.frmKaDennik_Load);
			this.Activated += new System.EventHandler(this.frmKaDennik_Activated);
			this.Controls.SetChildIndex(this.panelControl1, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.pageRecord.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPodtyp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupType)).EndInit();
			this.groupType.ResumeLayout(false);
			this.pageAddress.ResumeLayout(false);
			this.pageAddress.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			this.panelControl1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPohyby.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
			this.ResumeLayout(false);
		}


		#endregion

	}
}
