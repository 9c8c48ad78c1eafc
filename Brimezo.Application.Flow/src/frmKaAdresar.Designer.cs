using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Imaging;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Registrator;
using DevExpress.Utils;
using Brimezo.SystemUtils;

namespace Brimezo.Application.Flow {
	public class frmKaAdresar : Brimezo.Application.Flow.MaxKarta {

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		public Brimezo.Application.Flow.Controls.AddressEdit Adresa;
		public DevExpress.XtraTab.XtraTabPage tabPageContacts;
		public DevExpress.XtraTab.XtraTabPage tabPageAccounts;
		public DevExpress.XtraEditors.CheckEdit chkFirma;
		public DevExpress.XtraEditors.CheckEdit chkKlient;
		public DevExpress.XtraEditors.CheckEdit chkRodina;
		private System.Windows.Forms.Label lblIco;
		public DevExpress.XtraEditors.TextEdit txtICO;
		private System.Windows.Forms.Label lblOslovenie;
		public DevExpress.XtraEditors.ComboBoxEdit cmbOslovenie;
		private System.Windows.Forms.Label lblTitul;
		public DevExpress.XtraEditors.ComboBoxEdit cmbTitul;
		public DevExpress.XtraTab.XtraTabPage tabPageDates;
		public DevExpress.XtraEditors.RadioGroup rdPohlavie;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkMarked;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkLocked;
		private string ean_code;
		public string EANCode
		{
		  get
		  {
			return ean_code;
		  }
		  set
		  {
			ean_code = value;
		  }
		}

		public frmKaAdresar()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if( components != null )
					components.Dispose();			
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKaAdresar));
			this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rchkMarked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rchkLocked = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.cmbOslovenie = new DevExpress.XtraEditors.ComboBoxEdit();
			this.cmbTitul = new DevExpress.XtraEditors.ComboBoxEdit();
			this.rdPohlavie = new DevExpress.XtraEditors.RadioGroup();
			this.lblOslovenie = new System.Windows.Forms.Label();
			this.lblTitul = new System.Windows.Forms.Label();
			this.txtICO = new DevExpress.XtraEditors.TextEdit();
			this.chkFirma = new DevExpress.XtraEditors.CheckEdit();
			this.chkKlient = new DevExpress.XtraEditors.CheckEdit();
			this.chkRodina = new DevExpress.XtraEditors.CheckEdit();
			this.Adresa = new Brimezo.Application.Flow.Controls.AddressEdit();
			this.lblIco = new System.Windows.Forms.Label();
			this.tabPageContacts = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageAccounts = new DevExpress.XtraTab.XtraTabPage();
			this.tabPageDates = new DevExpress.XtraTab.XtraTabPage();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rchkMarked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rchkLocked)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbOslovenie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTitul.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdPohlavie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtICO.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFirma.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKlient.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRodina.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 296);
			this.pnlButtons.Size = new System.Drawing.Size(516, 33);
			this.pnlButtons.TabIndex = 1;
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
			// 
			// repositoryItemCheckEdit1
			// 
			this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
			// 
			// repositoryItemCheckEdit2
			// 
			this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
			// 
			// repositoryItemCheckEdit3
			// 
			this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
			// 
			// repositoryItemCheckEdit4
			// 
			this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
			// 
			// rchkMarked
			// 
			this.rchkMarked.AutoHeight = false;
			this.rchkMarked.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.rchkMarked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.rchkMarked.Name = "rchkMarked";
			this.rchkMarked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.rchkMarked.PictureChecked = ((System.Drawing.Image)(resources.GetObject("rchkMarked.PictureChecked")));
			// 
			// rchkLocked
			// 
			this.rchkLocked.AutoHeight = false;
			this.rchkLocked.Caption = "";
			this.rchkLocked.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
			this.rchkLocked.Name = "rchkLocked";
			this.rchkLocked.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.rchkLocked.PictureChecked = ((System.Drawing.Image)(resources.GetObject("rchkLocked.PictureChecked")));
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(516, 296);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.tabPageContacts,
            this.tabPageAccounts,
            this.tabPageDates});
			this.xtraTabControl1.Text = "xtraTabControl1";
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.cmbOslovenie);
			this.xtraTabPage1.Controls.Add(this.cmbTitul);
			this.xtraTabPage1.Controls.Add(this.rdPohlavie);
			this.xtraTabPage1.Controls.Add(this.lblOslovenie);
			this.xtraTabPage1.Controls.Add(this.lblTitul);
			this.xtraTabPage1.Controls.Add(this.txtICO);
			this.xtraTabPage1.Controls.Add(this.chkFirma);
			this.xtraTabPage1.Controls.Add(this.chkKlient);
			this.xtraTabPage1.Controls.Add(this.chkRodina);
			this.xtraTabPage1.Controls.Add(this.Adresa);
			this.xtraTabPage1.Controls.Add(this.lblIco);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(507, 265);
			this.xtraTabPage1.Text = "Základné údaje";
			// 
			// cmbOslovenie
			// 
			this.cmbOslovenie.EditValue = "";
			this.cmbOslovenie.EnterMoveNextControl = true;
			this.cmbOslovenie.Location = new System.Drawing.Point(90, 20);
			this.cmbOslovenie.Name = "cmbOslovenie";
			this.cmbOslovenie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbOslovenie.Properties.Items.AddRange(new object[] {
            "pán",
            "pani",
            "slečna"});
			this.cmbOslovenie.Size = new System.Drawing.Size(75, 20);
			this.cmbOslovenie.TabIndex = 5;
			// 
			// cmbTitul
			// 
			this.cmbTitul.EditValue = "";
			this.cmbTitul.EnterMoveNextControl = true;
			this.cmbTitul.Location = new System.Drawing.Point(9, 20);
			this.cmbTitul.Name = "cmbTitul";
			this.cmbTitul.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cmbTitul.Properties.Items.AddRange(new object[] {
            "Bc.",
            "Ing.",
            "MUDr.",
            "JUDr.",
            "PhDr.",
            "Doc.",
            "Prof."});
			this.cmbTitul.Size = new System.Drawing.Size(75, 20);
			this.cmbTitul.TabIndex = 4;
			// 
			// rdPohlavie
			// 
			this.rdPohlavie.Location = new System.Drawing.Point(421, 99);
			this.rdPohlavie.Name = "rdPohlavie";
			this.rdPohlavie.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "muž"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "žena")});
			this.rdPohlavie.Size = new System.Drawing.Size(79, 46);
			this.rdPohlavie.TabIndex = 7;
			// 
			// lblOslovenie
			// 
			this.lblOslovenie.AutoSize = true;
			this.lblOslovenie.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblOslovenie.Location = new System.Drawing.Point(90, 4);
			this.lblOslovenie.Name = "lblOslovenie";
			this.lblOslovenie.Size = new System.Drawing.Size(54, 13);
			this.lblOslovenie.TabIndex = 16;
			this.lblOslovenie.Text = "Oslovenie";
			this.lblOslovenie.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblTitul
			// 
			this.lblTitul.AutoSize = true;
			this.lblTitul.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblTitul.Location = new System.Drawing.Point(9, 4);
			this.lblTitul.Name = "lblTitul";
			this.lblTitul.Size = new System.Drawing.Size(27, 13);
			this.lblTitul.TabIndex = 14;
			this.lblTitul.Text = "Titul";
			// 
			// txtICO
			// 
			this.txtICO.EditValue = "";
			this.txtICO.EnterMoveNextControl = true;
			this.txtICO.Location = new System.Drawing.Point(171, 20);
			this.txtICO.Name = "txtICO";
			this.txtICO.Properties.MaxLength = 10;
			this.txtICO.Size = new System.Drawing.Size(128, 20);
			this.txtICO.TabIndex = 8;
			// 
			// chkFirma
			// 
			this.chkFirma.Location = new System.Drawing.Point(421, 41);
			this.chkFirma.Name = "chkFirma";
			this.chkFirma.Properties.Caption = "Firma";
			this.chkFirma.Size = new System.Drawing.Size(78, 19);
			this.chkFirma.TabIndex = 3;
			// 
			// chkKlient
			// 
			this.chkKlient.Location = new System.Drawing.Point(421, 62);
			this.chkKlient.Name = "chkKlient";
			this.chkKlient.Properties.Caption = "Klient";
			this.chkKlient.Size = new System.Drawing.Size(78, 19);
			this.chkKlient.TabIndex = 2;
			// 
			// chkRodina
			// 
			this.chkRodina.Location = new System.Drawing.Point(421, 20);
			this.chkRodina.Name = "chkRodina";
			this.chkRodina.Properties.Caption = "Rodina";
			this.chkRodina.Size = new System.Drawing.Size(78, 19);
			this.chkRodina.TabIndex = 1;
			// 
			// Adresa
			// 
			this.Adresa.AutoSize = true;
			this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Adresa.BorderSize = 5;
			this.Adresa.HeaderText = "Kontakt / Adresa";
			this.Adresa.LabelFullName = "Obchodný názov / Priezvisko a meno";
			this.Adresa.Location = new System.Drawing.Point(3, 48);
			this.Adresa.Margin = new System.Windows.Forms.Padding(5);
			this.Adresa.City = "";
			this.Adresa.Name = "Adresa";
			this.Adresa.FullName = "";
			this.Adresa.PostalCode = "";
			this.Adresa.RefID = ((long)(-1));
			this.Adresa.CityVisible = true;
			this.Adresa.FullNameVisible = true;
			this.Adresa.PostalCodeVisible = true;
			this.Adresa.CountryVisible = true;
			this.Adresa.StreetVisible = true;
			this.Adresa.Size = new System.Drawing.Size(393, 211);
			this.Adresa.Country = "";
			this.Adresa.TabIndex = 0;
			this.Adresa.Street = "";
			// 
			// lblIco
			// 
			this.lblIco.AutoSize = true;
			this.lblIco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.lblIco.Location = new System.Drawing.Point(171, 4);
			this.lblIco.Name = "lblIco";
			this.lblIco.Size = new System.Drawing.Size(44, 13);
			this.lblIco.TabIndex = 12;
			this.lblIco.Text = "IČO/RČ";
			// 
			// tabPageContacts
			// 
			this.tabPageContacts.Name = "tabPageContacts";
			this.tabPageContacts.Size = new System.Drawing.Size(507, 265);
			this.tabPageContacts.Text = "Kontakty";
			// 
			// tabPageAccounts
			// 
			this.tabPageAccounts.Name = "tabPageAccounts";
			this.tabPageAccounts.Size = new System.Drawing.Size(507, 265);
			this.tabPageAccounts.Text = "Bankové spojenie";
			// 
			// tabPageDates
			// 
			this.tabPageDates.Name = "tabPageDates";
			this.tabPageDates.Size = new System.Drawing.Size(507, 265);
			this.tabPageDates.Text = "Dátumy";
			// 
			// frmKaAdresar
			// 
			this.ClientSize = new System.Drawing.Size(516, 329);
			this.Controls.Add(this.xtraTabControl1);
			this.MinimumSize = new System.Drawing.Size(522, 354);
			this.Name = "frmKaAdresar";
			this.Text = "Kontakt adresára";
			this.Load += new System.EventHandler(this.frmKaAdresar_Load);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.xtraTabControl1, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rchkMarked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rchkLocked)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbOslovenie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbTitul.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdPohlavie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtICO.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkFirma.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkKlient.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkRodina.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void frmKaAdresar_Load(object sender, EventArgs e) {
			Translate();
			
			this.Adresa.btnErase.Visible = false;
			this.Adresa.btnList.Visible = false;
			Adresa.LoadData();
		}

		private void Translate() {
			this.Adresa.HeaderText = Brimezo.Resources.ResHelper.GetString("contacts.addheader");
			this.Adresa.LabelFullName = Brimezo.Resources.ResHelper.GetString("addedit.name");
			this.xtraTabPage1.Text = Brimezo.Resources.ResHelper.GetString("contacts.basic.info");
			this.rdPohlavie.Properties.Items[0].Description = Brimezo.Resources.ResHelper.GetString("contacts.male");
			this.rdPohlavie.Properties.Items[1].Description = Brimezo.Resources.ResHelper.GetString("contacts.female");
			this.tabPageAccounts.Text = Brimezo.Resources.ResHelper.GetString("contacts.bankrelationships");
			this.lblTitul.Text = Brimezo.Resources.ResHelper.GetString("contacts.title");
			this.lblOslovenie.Text = Brimezo.Resources.ResHelper.GetString("contacts.salution");
			this.lblIco.Text = Brimezo.Resources.ResHelper.GetString("contacts.ico");
			this.chkRodina.Text = Brimezo.Resources.ResHelper.GetString("contacts.member");
			this.chkFirma.Text = Brimezo.Resources.ResHelper.GetString("contacts.company");
			this.chkKlient.Text = Brimezo.Resources.ResHelper.GetString("contacts.client");
			this.tabPageContacts.Text = Brimezo.Resources.ResHelper.GetString("bo.contacts.edit");
			this.tabPageDates.Text = Brimezo.Resources.ResHelper.GetString("contacts.dates");

			cmbOslovenie.Properties.Items.Clear();
			cmbOslovenie.Properties.Items.Add(Brimezo.Resources.ResHelper.GetString("app.salution.mr"));
			cmbOslovenie.Properties.Items.Add(Brimezo.Resources.ResHelper.GetString("app.salution.mrs"));
			cmbOslovenie.Properties.Items.Add(Brimezo.Resources.ResHelper.GetString("app.salution.miss"));
		}
	}
}
