/*
 * Runs a five-step wizard dialog that collects a new movement type: its purpose, code and name,
 * payment and banking details, payee address, and contract terms. The constructor builds the
 * controls and then replaces their texts with resource strings. Each Show method resets the wizard
 * to its first step and opens it modally. The Next handler blocks leaving the code-and-name step
 * while either field is empty, and Finish or Cancel sets the result that ShowDialog returns. The
 * input controls are public fields, so their values stay readable on the form after the dialog
 * closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using WizardBase;
using DevExpress.XtraEditors;
using Brimezo.Resources;

namespace Brimezo.Application.Flow
{
	/// <summary>
	/// Summary description for frmKaNewType.
	/// </summary>
	public class frmKaNewType : DevExpress.XtraEditors.XtraForm, Flow.Cards.ICardForm, Brimezo.GUI.CacheEntities.IWindowSizeCacheable, Brimezo.GUI.CacheEntities.IWindowIdentity
	{
		/// <summary>
		/// Dispose releases this container when it is not null.
		/// </summary>
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hosts the five steps in the order they are added to WizardSteps; the step indices used
		/// by the Next handler and the Show methods depend on that order.
		/// </summary>
		private WizardBase.WizardControl wzNewType;
		private WizardBase.IntermediateStep stepSelectType;
		private WizardBase.IntermediateStep stepEnterName;
		private WizardBase.IntermediateStep stepCurrency;
		private WizardBase.IntermediateStep stepAddress;
		private WizardBase.IntermediateStep stepContract;
		private System.Windows.Forms.Label lblName;
		/// <summary>
		/// Code field: upper-cased as typed and limited to 5 characters; it must be non-empty to
		/// leave the code-and-name step with Next.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtKod;
		private System.Windows.Forms.Label lblCode;
		/// <summary>
		/// Name field, limited to 100 characters and also required on the code-and-name step.
		/// </summary>
		public DevExpress.XtraEditors.TextEdit txtNazov;
		private DevExpress.XtraEditors.GroupControl groupBanking;
		private System.Windows.Forms.Label label9;
		public DevExpress.XtraEditors.TextEdit txtSS;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label10;
		public DevExpress.XtraEditors.TextEdit txtVS;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraEditors.GroupControl groupPayment;
		/// <summary>
		/// Payment day as a whole number from 1 to 31, starting at 1; an empty value displays as 1.
		/// </summary>
		public DevExpress.XtraEditors.SpinEdit txtDen;
		private System.Windows.Forms.Label label15;
		public Flow.Controls.CurrencyEdit ceSuma;
		/// <summary>
		/// Each item's value equals its index, 0 to 2, and the first item is selected at start.
		/// </summary>
		public DevExpress.XtraEditors.RadioGroup rgFormaPlatby;
		public Flow.Controls.AddressEdit Adresa;
		private DevExpress.XtraEditors.GroupControl groupUver;
		public DevExpress.XtraEditors.SpinEdit txtSplatok;
		private System.Windows.Forms.Label label7;
		public DevExpress.XtraEditors.SpinEdit txtHotovost;
		private System.Windows.Forms.Label label6;
		public DevExpress.XtraEditors.SpinEdit txtAkontacia;
		private System.Windows.Forms.Label label5;
		public DevExpress.XtraEditors.SpinEdit txtUver;
		private System.Windows.Forms.Label label4;
		public DevExpress.XtraEditors.DateEdit txtDatUzatvorenia;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label3;
		public DevExpress.XtraEditors.TextEdit txtCisloZmluvy;
		private WizardBase.IntermediateStep intermediateStep1;
		private WizardBase.FinishStep finishStep1;
		public Brimezo.Application.Flow.Controls.ConstantSymbolPresenter txtKS;
		public Brimezo.Application.Flow.Controls.AccountPresenter txtAccount;
		private DevExpress.XtraEditors.LabelControl lblSaving;
		private DevExpress.XtraEditors.LabelControl lblCurrentIncome;
		private DevExpress.XtraEditors.LabelControl lblLoan;
		private DevExpress.XtraEditors.LabelControl lblMixed;
		private DevExpress.XtraEditors.LabelControl lblCurrentCost;
		/// <summary>
		/// Each item's value equals its index, 0 (costs) to 4 (saving), and costs is selected at
		/// start.
		/// </summary>
		public DevExpress.XtraEditors.RadioGroup rgType;
		
		#region Properties
		#region ICardForm

		/// <summary>
		/// OK for the card maps to the wizard's finish button.
		/// </summary>
		public bool OKEnabled
		{
			// The Finish handler is this form's only path to DialogResult.OK, so disabling the
			// finish button leaves Cancel as the only way out.
			set
			{
				wzNewType.FinishButtonEnabled = value;
			}
			get
			{
				return wzNewType.FinishButtonEnabled;
			}
		}

		public Flow.Helpers.CardWorkMode WorkMode
		{
			get;  set;
		}

		#endregion ICardForm
		#endregion Properties

		public frmKaNewType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Translate writes into controls that InitializeComponent creates, so it must run
			// after it. It replaces the designer's placeholder titles and texts.
			Translate();
		}

		/// <summary>
		/// The identity is the form's Name, so renaming the form in the designer changes it.
		/// </summary>
		public String GetWindowID()
		{
			return this.Name;
		}

		#region Data translations
		/// <summary>
		/// Looks up every visible text by resource key. Subtitles are emptied so that each step
		/// shows only its title. The finish button text is set last, so it replaces the designer's
		/// text and any finish text set before it.
		/// </summary>
		private void Translate()
		{
			wzNewType.Translate();

			//stepSelectType
			this.stepSelectType.Title       = ResHelper.GetString("wizard.newtype.purpose");
			this.stepSelectType.Subtitle    = String.Empty;
			// Item indices follow the order of the radio items built in InitializeComponent:
			// costs, incomes, mixed, loan, saving. Changing that order needs the same change here.
			rgType.Properties.Items[0].Description = ResHelper.GetString("detmenu.outcome");
			rgType.Properties.Items[1].Description = ResHelper.GetString("detmenu.income");
			rgType.Properties.Items[2].Description = ResHelper.GetString("wizard.newtype.mixed");
			rgType.Properties.Items[3].Description = ResHelper.GetString("wizard.newtype.loan");
			rgType.Properties.Items[4].Description = ResHelper.GetString("wizard.newtype.saving");

			// These five labels lie inside the radio group's area in the same top-to-bottom order
			// as its items, from costs at the top to saving at the bottom, and each one describes
			// the choice above it.
			lblCurrentCost.Text = ResHelper.GetString("wizard.newtype.costslabel");
			lblCurrentIncome.Text = ResHelper.GetString("wizard.newtype.incomelabel");
			lblMixed.Text = ResHelper.GetString("wizard.newtype.mixedlabel");
			lblLoan.Text = ResHelper.GetString("wizard.newtype.loanlabel");
			lblSaving.Text = ResHelper.GetString("wizard.newtype.savinglabel");

			//stepEnterName
			this.stepEnterName.Title		= ResHelper.GetString("wizard.newtype.entername");
			this.stepEnterName.Subtitle		= String.Empty;
			lblCode.Text = ResHelper.GetString("app.code");
			lblName.Text = ResHelper.GetString("app.name");

			//stepCurrency
			this.stepCurrency.Title         = ResHelper.GetString("wizard.newtype.payment");
			this.stepCurrency.Subtitle      = String.Empty;
			// Account, variable, specific and constant symbol inputs share this group; the payment
			// group holds the amount, the payment day and the payment form.
			groupBanking.Text = ResHelper.GetString("contacts.bankrelationships");
			groupPayment.Text = ResHelper.GetString("app.conditions");
			label1.Text = ResHelper.GetString("contacts.accountnumber");
			label9.Text = ResHelper.GetString("app.specificsymbol");
			label10.Text = ResHelper.GetString("app.variablesymbol");
			label11.Text = ResHelper.GetString("app.constantsymbol");
			label15.Text = ResHelper.GetString("wizard.newtype.usual");
			// The same index rule holds for the three payment forms: cash, postal order and order
			// from an account.
			rgFormaPlatby.Properties.Items[0].Description = ResHelper.GetString("wizard.newtype.cash");
			rgFormaPlatby.Properties.Items[1].Description = ResHelper.GetString("wizard.newtype.postal");
			rgFormaPlatby.Properties.Items[2].Description = ResHelper.GetString("wizard.newtype.order");

			//stepAddress
			this.stepAddress.Title         = ResHelper.GetString("wizard.newtype.payee");
			this.stepAddress.Subtitle      = String.Empty;
			Adresa.LabelFullName = ResHelper.GetString("addedit.name");

			//stepContract
			this.stepContract.Title        = ResHelper.GetString("wizard.newtype.contractdata");
			this.stepContract.Subtitle     = String.Empty;
			label3.Text = ResHelper.GetString("wizard.newtype.contractnumber");
			label8.Text = ResHelper.GetString("wizard.newtype.contractdate");
			label4.Text = ResHelper.GetString("wizard.newtype.creditrestr");
			
			label5.Text = ResHelper.GetString("wizard.newtype.prepayment");
			label6.Text = ResHelper.GetString("wizard.newtype.cashpayment");
			label7.Text = ResHelper.GetString("wizard.newtype.partpayments");
			groupUver.Text = ResHelper.GetString("wizard.newtype.contractconditions");

			//Buttons
			wzNewType.FinishButtonText = ResHelper.GetString("app.save");
		}
		#endregion Data translations

		#region Events

		/// <summary>
		/// The code and name checks run only in the Next handler, not here.
		/// </summary>
		private void wzNewType_FinishButtonClick(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal dialog, and the Show methods return this
			// value.
			this.DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// ShowDialog returns Cancel, and the caller gets no OK result.
		/// </summary>
		private void wzNewType_CancelButtonClick(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Only steps 0 and 1 have cases, so Next from the payment, address and contract steps
		/// always proceeds.
		/// </summary>
		private void wzNewType_NextButtonClick(WizardControl sender, WizardNextButtonClickEventArgs args)
		{
			// The index counts from the first step added to WizardSteps, so 0 is the purpose step
			// and 1 is the code-and-name step. Reordering the steps shifts these cases.
			switch (sender.CurrentStepIndex)
			{
				// Any purpose may be chosen, so this step never blocks Next.
				case 0:
					break;

				// For example, with the code "AB" and an empty name, the code check passes, the
				// name warning shows, and focus moves to the name field.
				case 1:
					// Code is checked before name, and the break stops at the first failure, so
					// only one warning shows at a time and focus lands on the field to fix. A
					// value of only spaces is not empty and passes.
					if (txtKod.Text == string.Empty)
					{
						Brimezo.GUI.Messages.ShowMessage(ResHelper.GetString("warnings.type.coderequired"), Brimezo.GUI.MessageInfoType.Warning);
						// Cancelling keeps the wizard on this step.
						args.Cancel = true;
						txtKod.Focus();
						break;
					}

					if (txtNazov.Text == string.Empty)
					{
						Brimezo.GUI.Messages.ShowMessage(ResHelper.GetString("warnings.type.namerequired"), Brimezo.GUI.MessageInfoType.Warning);
						args.Cancel = true;
						txtNazov.Focus();
					}
					// Ends case 1 on the success path as well as after a failed name check.
					break;
			}
		}
		#endregion events

		#region ICardForm Members

		/// <summary>
		/// Edit, copy and append behave the same here: each starts on the first step. Only the
		/// caption differs, and this form never reads WorkMode.
		/// </summary>
		public DialogResult ShowForEdit(string Caption)
		{
			// Resetting the step index makes a reused instance open on the purpose step again; the
			// field values are not cleared, so anything entered during an earlier showing is still
			// there.
			this.Text = Caption;
			wzNewType.CurrentStepIndex = 0;
			return this.ShowDialog();
		}

		public DialogResult ShowForCopy(string Caption)
		{
			this.Text = Caption;
			wzNewType.CurrentStepIndex = 0;
			return this.ShowDialog();
		}

		public DialogResult ShowForAppend(string Caption)
		{
			this.Text = Caption;
			wzNewType.CurrentStepIndex = 0;
			return this.ShowDialog();
		}

		#endregion

		/// <summary>
		/// Load runs before the form is first displayed, so the address control has its data by the
		/// time the payee step can be reached.
		/// </summary>
		private void frmKaNewType_Load(object sender, EventArgs e)
		{
			Adresa.LoadData();
		}

		#region Windows Form Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only on an explicit Dispose; the base
			// class always runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

				/// <summary>
				/// The designer titles and label texts set here are overwritten later by Translate.
				/// The Back button starts disabled. The contract date's initial value stays until
				/// the user changes it.
				/// </summary>
				private void InitializeComponent()
				{
					System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKaNewType));
					this.wzNewType = new WizardBase.WizardControl();
					this.stepSelectType = new WizardBase.IntermediateStep();
					this.lblSaving = new DevExpress.XtraEditors.LabelControl();
					this.lblCurrentIncome = new DevExpress.XtraEditors.LabelControl();
					this.lblLoan = new DevExpress.XtraEditors.LabelControl();
					this.lblMixed = new DevExpress.XtraEditors.LabelControl();
					this.lblCurrentCost = new DevExpress.XtraEditors.LabelControl();
					this.rgType = new DevExpress.XtraEditors.RadioGroup();
					this.stepEnterName = new WizardBase.IntermediateStep();
					this.lblName = new System.Windows.Forms.Label();
					this.txtKod = new DevExpress.XtraEditors.TextEdit();
					this.lblCode = new System.Windows.Forms.Label();
					this.txtNazov = new DevExpress.XtraEditors.TextEdit();
					this.stepCurrency = new WizardBase.IntermediateStep();
					this.groupBanking = new DevExpress.XtraEditors.GroupControl();
					this.txtKS = new Flow.Controls.ConstantSymbolPresenter();
					this.txtAccount = new Flow.Controls.AccountPresenter();
					this.label9 = new System.Windows.Forms.Label();
					this.txtSS = new DevExpress.XtraEditors.TextEdit();
					this.label11 = new System.Windows.Forms.Label();
					this.label10 = new System.Windows.Forms.Label();
					this.txtVS = new DevExpress.XtraEditors.TextEdit();
					this.label1 = new System.Windows.Forms.Label();
					this.groupPayment = new DevExpress.XtraEditors.GroupControl();
					this.txtDen = new DevExpress.XtraEditors.SpinEdit();
					this.label15 = new System.Windows.Forms.Label();
					this.ceSuma = new Flow.Controls.CurrencyEdit();
					this.rgFormaPlatby = new DevExpress.XtraEditors.RadioGroup();
					this.stepAddress = new WizardBase.IntermediateStep();
					this.Adresa = new Flow.Controls.AddressEdit();
					this.stepContract = new WizardBase.IntermediateStep();
					this.groupUver = new DevExpress.XtraEditors.GroupControl();
					this.txtSplatok = new DevExpress.XtraEditors.SpinEdit();
					this.label7 = new System.Windows.Forms.Label();
					this.txtHotovost = new DevExpress.XtraEditors.SpinEdit();
					this.label6 = new System.Windows.Forms.Label();
					this.txtAkontacia = new DevExpress.XtraEditors.SpinEdit();
					this.label5 = new System.Windows.Forms.Label();
					this.txtUver = new DevExpress.XtraEditors.SpinEdit();
					this.label4 = new System.Windows.Forms.Label();
					this.txtDatUzatvorenia = new DevExpress.XtraEditors.DateEdit();
					this.label8 = new System.Windows.Forms.Label();
					this.label3 = new System.Windows.Forms.Label();
					this.txtCisloZmluvy = new DevExpress.XtraEditors.TextEdit();
					this.intermediateStep1 = new WizardBase.IntermediateStep();
					this.finishStep1 = new WizardBase.FinishStep();
					this.stepSelectType.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).BeginInit();
					this.stepEnterName.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
					this.stepCurrency.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.groupBanking)).BeginInit();
					this.groupBanking.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtSS.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.groupPayment)).BeginInit();
					this.groupPayment.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtDen.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.rgFormaPlatby.Properties)).BeginInit();
					this.stepAddress.SuspendLayout();
					this.stepContract.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.groupUver)).BeginInit();
					this.groupUver.SuspendLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtSplatok.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtHotovost.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtAkontacia.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtUver.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtDatUzatvorenia.Properties.VistaTimeProperties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtDatUzatvorenia.Properties)).BeginInit();
					((System.ComponentModel.ISupportInitialize)(this.txtCisloZmluvy.Properties)).BeginInit();
					this.SuspendLayout();
					// 
					// wzNewType
					// 
					this.wzNewType.BackButtonEnabled = false;
					this.wzNewType.BackButtonText = "key: wizard.agenda.string04";
					this.wzNewType.BackButtonVisible = true;
					this.wzNewType.CancelButtonEnabled = true;
					this.wzNewType.CancelButtonVisible = true;
					this.wzNewType.Dock = System.Windows.Forms.DockStyle.Fill;
					this.wzNewType.FinishButtonEnabled = true;
					this.wzNewType.FinishButtonText = "key: wizard.agenda.string16";
					this.wzNewType.HelpButtonEnabled = false;
					this.wzNewType.HelpButtonVisible = false;
					this.wzNewType.Location = new System.Drawing.Point(0, 0);
					this.wzNewType.Name = "wzNewType";
					this.wzNewType.NextButtonEnabled = true;
					this.wzNewType.NextButtonText = "key: wizard.agenda.string05";
					this.wzNewType.NextButtonVisible = true;
					this.wzNewType.Size = new System.Drawing.Size(517, 427);
					this.wzNewType.WizardSteps.Add(this.stepSelectType);
					this.wzNewType.WizardSteps.Add(this.stepEnterName);
					this.wzNewType.WizardSteps.Add(this.stepCurrency);
					this.wzNewType.WizardSteps.Add(this.stepAddress);
					this.wzNewType.WizardSteps.Add(this.stepContract);
					this.wzNewType.FinishButtonClick += new System.EventHandler(this.wzNewType_FinishButtonClick);
					this.wzNewType.NextButtonClick += new WizardBase.WizardNextButtonClickEventHandler(this.wzNewType_NextButtonClick);
					this.wzNewType.CancelButtonClick += new System.EventHandler(this.wzNewType_CancelButtonClick);
					// 
					// stepSelectType
					// 
					this.stepSelectType.BindingImage = ((System.Drawing.Image)(resources.GetObject("stepSelectType.BindingImage")));
					this.stepSelectType.Controls.Add(this.lblSaving);
					this.stepSelectType.Controls.Add(this.lblCurrentIncome);
					this.stepSelectType.Controls.Add(this.lblLoan);
					this.stepSelectType.Controls.Add(this.lblMixed);
					this.stepSelectType.Controls.Add(this.lblCurrentCost);
					this.stepSelectType.Controls.Add(this.rgType);
					this.stepSelectType.Name = "stepSelectType";
					this.stepSelectType.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.stepSelectType.Title = "Co chcem urobit?";
					this.stepSelectType.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// lblSaving
					// 
					this.lblSaving.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
					this.lblSaving.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
					this.lblSaving.LineVisible = true;
					this.lblSaving.Location = new System.Drawing.Point(53, 343);
					this.lblSaving.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
					this.lblSaving.Name = "lblSaving";
					this.lblSaving.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
					this.lblSaving.Size = new System.Drawing.Size(401, 13);
					this.lblSaving.TabIndex = 21;
					this.lblSaving.Text = "labelControl5";
					// 
					// lblCurrentIncome
					// 
					this.lblCurrentIncome.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
					this.lblCurrentIncome.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
					this.lblCurrentIncome.LineVisible = true;
					this.lblCurrentIncome.Location = new System.Drawing.Point(53, 179);
					this.lblCurrentIncome.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
					this.lblCurrentIncome.Name = "lblCurrentIncome";
					this.lblCurrentIncome.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
					this.lblCurrentIncome.Size = new System.Drawing.Size(401, 13);
					this.lblCurrentIncome.TabIndex = 18;
					this.lblCurrentIncome.Text = "labelControl2";
					// 
					// lblLoan
					// 
					this.lblLoan.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
					this.lblLoan.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
					this.lblLoan.LineVisible = true;
					this.lblLoan.Location = new System.Drawing.Point(53, 290);
					this.lblLoan.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
					this.lblLoan.Name = "lblLoan";
					this.lblLoan.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
					this.lblLoan.Size = new System.Drawing.Size(401, 13);
					this.lblLoan.TabIndex = 20;
					this.lblLoan.Text = "labelControl4";
					// 
					// lblMixed
					// 
					this.lblMixed.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
					this.lblMixed.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
					this.lblMixed.LineVisible = true;
					this.lblMixed.Location = new System.Drawing.Point(53, 242);
					this.lblMixed.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
					this.lblMixed.Name = "lblMixed";
					this.lblMixed.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
					this.lblMixed.Size = new System.Drawing.Size(401, 13);
					this.lblMixed.TabIndex = 19;
					this.lblMixed.Text = "labelControl3";
					// 
					// lblCurrentCost
					// 
					this.lblCurrentCost.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
					this.lblCurrentCost.LineLocation = DevExpress.XtraEditors.LineLocation.Right;
					this.lblCurrentCost.LineVisible = true;
					this.lblCurrentCost.Location = new System.Drawing.Point(53, 121);
					this.lblCurrentCost.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
					this.lblCurrentCost.Name = "lblCurrentCost";
					this.lblCurrentCost.Padding = new System.Windows.Forms.Padding(30, 0, 0, 0);
					this.lblCurrentCost.Size = new System.Drawing.Size(401, 13);
					this.lblCurrentCost.TabIndex = 17;
					this.lblCurrentCost.Text = "labelControl1";
					// 
					// rgType
					// 
					this.rgType.EditValue = 0;
					this.rgType.Location = new System.Drawing.Point(21, 75);
					this.rgType.Name = "rgType";
					this.rgType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "#costs"),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "#incomes"),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "#mixed"),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "#loan"),
																												   new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "#saving")});
					this.rgType.Size = new System.Drawing.Size(463, 290);
					this.rgType.TabIndex = 11;
					// 
					// stepEnterName
					// 
					this.stepEnterName.BindingImage = ((System.Drawing.Image)(resources.GetObject("stepEnterName.BindingImage")));
					this.stepEnterName.Controls.Add(this.lblName);
					this.stepEnterName.Controls.Add(this.txtKod);
					this.stepEnterName.Controls.Add(this.lblCode);
					this.stepEnterName.Controls.Add(this.txtNazov);
					this.stepEnterName.Name = "stepEnterName";
					this.stepEnterName.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.stepEnterName.Title = "Tu zadam kod a nazov pohybu";
					this.stepEnterName.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// lblName
					// 
					this.lblName.AutoSize = true;
					this.lblName.Location = new System.Drawing.Point(81, 228);
					this.lblName.Name = "lblName";
					this.lblName.Size = new System.Drawing.Size(41, 13);
					this.lblName.TabIndex = 20;
					this.lblName.Text = "Názov:";
					// 
					// txtKod
					// 
					this.txtKod.EditValue = "";
					this.txtKod.EnterMoveNextControl = true;
					this.txtKod.Location = new System.Drawing.Point(135, 201);
					this.txtKod.Name = "txtKod";
					this.txtKod.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
					this.txtKod.Properties.MaxLength = 5;
					this.txtKod.Size = new System.Drawing.Size(73, 20);
					this.txtKod.TabIndex = 17;
					// 
					// lblCode
					// 
					this.lblCode.AutoSize = true;
					this.lblCode.Location = new System.Drawing.Point(93, 204);
					this.lblCode.Name = "lblCode";
					this.lblCode.Size = new System.Drawing.Size(29, 13);
					this.lblCode.TabIndex = 19;
					this.lblCode.Text = "Kód:";
					// 
					// txtNazov
					// 
					this.txtNazov.EditValue = "";
					this.txtNazov.EnterMoveNextControl = true;
					this.txtNazov.Location = new System.Drawing.Point(135, 227);
					this.txtNazov.Name = "txtNazov";
					this.txtNazov.Properties.MaxLength = 100;
					this.txtNazov.Size = new System.Drawing.Size(319, 20);
					this.txtNazov.TabIndex = 18;
					// 
					// stepCurrency
					// 
					this.stepCurrency.BindingImage = ((System.Drawing.Image)(resources.GetObject("stepCurrency.BindingImage")));
					this.stepCurrency.Controls.Add(this.groupBanking);
					this.stepCurrency.Controls.Add(this.groupPayment);
					this.stepCurrency.Name = "stepCurrency";
					this.stepCurrency.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.stepCurrency.Title = "tu zadam penazne zalezitosti";
					this.stepCurrency.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// groupBanking
					// 
					this.groupBanking.Controls.Add(this.txtKS);
					this.groupBanking.Controls.Add(this.txtAccount);
					this.groupBanking.Controls.Add(this.label9);
					this.groupBanking.Controls.Add(this.txtSS);
					this.groupBanking.Controls.Add(this.label11);
					this.groupBanking.Controls.Add(this.label10);
					this.groupBanking.Controls.Add(this.txtVS);
					this.groupBanking.Controls.Add(this.label1);
					this.groupBanking.Location = new System.Drawing.Point(12, 228);
					this.groupBanking.Name = "groupBanking";
					this.groupBanking.Size = new System.Drawing.Size(490, 147);
					this.groupBanking.TabIndex = 45;
					this.groupBanking.Text = "Bankové spojenie";
					// 
					// txtKS
					// 
					this.txtKS.AutoSize = true;
					this.txtKS.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
					this.txtKS.ConstantSymbol = "";
					this.txtKS.Location = new System.Drawing.Point(402, 99);
					this.txtKS.Margin = new System.Windows.Forms.Padding(0);
					this.txtKS.Name = "txtKS";
					this.txtKS.Size = new System.Drawing.Size(73, 20);
					this.txtKS.TabIndex = 66;
					// 
					// txtAccount
					// 
					this.txtAccount.AccountBank = "";
					this.txtAccount.AccountNumber = "";
					this.txtAccount.AccountPrefix = "";
					this.txtAccount.AutoSize = true;
					this.txtAccount.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
					this.txtAccount.Location = new System.Drawing.Point(80, 34);
					this.txtAccount.Margin = new System.Windows.Forms.Padding(0);
					this.txtAccount.Name = "txtAccount";
					this.txtAccount.Size = new System.Drawing.Size(395, 20);
					this.txtAccount.TabIndex = 65;
					// 
					// label9
					// 
					this.label9.Location = new System.Drawing.Point(247, 121);
					this.label9.Name = "label9";
					this.label9.Size = new System.Drawing.Size(148, 20);
					this.label9.TabIndex = 64;
					this.label9.Text = "Špec. symbol:";
					this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtSS
					// 
					this.txtSS.EditValue = "";
					this.txtSS.EnterMoveNextControl = true;
					this.txtSS.Location = new System.Drawing.Point(402, 122);
					this.txtSS.Name = "txtSS";
					this.txtSS.Properties.MaxLength = 10;
					this.txtSS.Size = new System.Drawing.Size(73, 20);
					this.txtSS.TabIndex = 7;
					// 
					// label11
					// 
					this.label11.Location = new System.Drawing.Point(247, 99);
					this.label11.Name = "label11";
					this.label11.Size = new System.Drawing.Size(148, 20);
					this.label11.TabIndex = 5;
					this.label11.Text = "Konšt. symbol:";
					this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// label10
					// 
					this.label10.Location = new System.Drawing.Point(247, 75);
					this.label10.Name = "label10";
					this.label10.Size = new System.Drawing.Size(148, 20);
					this.label10.TabIndex = 62;
					this.label10.Text = "Var. symbol:";
					this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtVS
					// 
					this.txtVS.EditValue = "";
					this.txtVS.EnterMoveNextControl = true;
					this.txtVS.Location = new System.Drawing.Point(402, 76);
					this.txtVS.Name = "txtVS";
					this.txtVS.Properties.MaxLength = 10;
					this.txtVS.Size = new System.Drawing.Size(73, 20);
					this.txtVS.TabIndex = 4;
					// 
					// label1
					// 
					this.label1.Location = new System.Drawing.Point(5, 34);
					this.label1.Name = "label1";
					this.label1.Size = new System.Drawing.Size(85, 20);
					this.label1.TabIndex = 0;
					this.label1.Text = "Číslo účtu:";
					this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
					// 
					// groupPayment
					// 
					this.groupPayment.Controls.Add(this.txtDen);
					this.groupPayment.Controls.Add(this.label15);
					this.groupPayment.Controls.Add(this.ceSuma);
					this.groupPayment.Controls.Add(this.rgFormaPlatby);
					this.groupPayment.Location = new System.Drawing.Point(12, 80);
					this.groupPayment.Name = "groupPayment";
					this.groupPayment.Size = new System.Drawing.Size(492, 142);
					this.groupPayment.TabIndex = 44;
					this.groupPayment.Text = "Forma";
					// 
					// txtDen
					// 
					this.txtDen.EditValue = new decimal(new int[] {
																	  1,
																	  0,
																	  0,
																	  0});
					this.txtDen.EnterMoveNextControl = true;
					this.txtDen.Location = new System.Drawing.Point(372, 29);
					this.txtDen.Name = "txtDen";
					this.txtDen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtDen.Properties.DisplayFormat.FormatString = "#0";
					this.txtDen.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtDen.Properties.EditFormat.FormatString = "#0";
					this.txtDen.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtDen.Properties.IsFloatValue = false;
					this.txtDen.Properties.Mask.EditMask = "#0";
					this.txtDen.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtDen.Properties.MaxValue = new decimal(new int[] {
																				31,
																				0,
																				0,
																				0});
					this.txtDen.Properties.MinValue = new decimal(new int[] {
																				1,
																				0,
																				0,
																				0});
					this.txtDen.Properties.NullText = "1";
					this.txtDen.Size = new System.Drawing.Size(103, 20);
					this.txtDen.TabIndex = 45;
					// 
					// label15
					// 
					this.label15.Location = new System.Drawing.Point(194, 29);
					this.label15.Name = "label15";
					this.label15.Size = new System.Drawing.Size(169, 20);
					this.label15.TabIndex = 46;
					this.label15.Text = "Deň platby:";
					this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// ceSuma
					// 
					this.ceSuma.CurrencyCode = "";
					this.ceSuma.CurrencyCount = new decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
					this.ceSuma.CurrencyDate = new System.DateTime(((long)(0)));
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
					this.ceSuma.Location = new System.Drawing.Point(5, 23);
					this.ceSuma.Name = "ceSuma";
					this.ceSuma.Size = new System.Drawing.Size(181, 107);
					this.ceSuma.TabIndex = 44;
					// 
					// rgFormaPlatby
					// 
					this.rgFormaPlatby.EditValue = 0;
					this.rgFormaPlatby.Location = new System.Drawing.Point(194, 65);
					this.rgFormaPlatby.Name = "rgFormaPlatby";
					this.rgFormaPlatby.Properties.Columns = 2;
					this.rgFormaPlatby.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
																														  new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "hotovostná platba"),
																														  new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "poštová poukážka"),
																														  new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "príkaz z účtu")});
					this.rgFormaPlatby.Size = new System.Drawing.Size(281, 65);
					this.rgFormaPlatby.TabIndex = 3;
					// 
					// stepAddress
					// 
					this.stepAddress.BindingImage = ((System.Drawing.Image)(resources.GetObject("stepAddress.BindingImage")));
					this.stepAddress.Controls.Add(this.Adresa);
					this.stepAddress.Name = "stepAddress";
					this.stepAddress.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.stepAddress.Title = "tu zadam prijemcu, platcu";
					this.stepAddress.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// Adresa
					// 
					this.Adresa.AutoSize = true;
					this.Adresa.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
					this.Adresa.BorderSize = 5;
					this.Adresa.CityVisible = true;
					this.Adresa.CountryVisible = true;
					this.Adresa.FullName = "";
					this.Adresa.FullNameVisible = true;
					this.Adresa.HeaderText = "";
					this.Adresa.LabelFullName = "Obchodný názov / Priezvisko a Meno";
					this.Adresa.Location = new System.Drawing.Point(59, 111);
					this.Adresa.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
					this.Adresa.Mode = Flow.Controls.AddressEditMode.Full;
					this.Adresa.Name = "Adresa";
					this.Adresa.PostalCodeVisible = true;
					this.Adresa.RefID = ((long)(-1));
					this.Adresa.Size = new System.Drawing.Size(393, 210);
					this.Adresa.StreetVisible = true;
					this.Adresa.TabIndex = 6;
					// 
					// stepContract
					// 
					this.stepContract.BindingImage = ((System.Drawing.Image)(resources.GetObject("stepContract.BindingImage")));
					this.stepContract.Controls.Add(this.groupUver);
					this.stepContract.Controls.Add(this.txtDatUzatvorenia);
					this.stepContract.Controls.Add(this.label8);
					this.stepContract.Controls.Add(this.label3);
					this.stepContract.Controls.Add(this.txtCisloZmluvy);
					this.stepContract.Name = "stepContract";
					this.stepContract.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.stepContract.Title = "tu zadam podmienky zmluvy";
					this.stepContract.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// groupUver
					// 
					this.groupUver.Controls.Add(this.txtSplatok);
					this.groupUver.Controls.Add(this.label7);
					this.groupUver.Controls.Add(this.txtHotovost);
					this.groupUver.Controls.Add(this.label6);
					this.groupUver.Controls.Add(this.txtAkontacia);
					this.groupUver.Controls.Add(this.label5);
					this.groupUver.Controls.Add(this.txtUver);
					this.groupUver.Controls.Add(this.label4);
					this.groupUver.Location = new System.Drawing.Point(141, 182);
					this.groupUver.Name = "groupUver";
					this.groupUver.Size = new System.Drawing.Size(265, 144);
					this.groupUver.TabIndex = 46;
					this.groupUver.Text = "Podmienky úveru";
					// 
					// txtSplatok
					// 
					this.txtSplatok.EditValue = new decimal(new int[] {
																		  0,
																		  0,
																		  0,
																		  0});
					this.txtSplatok.EnterMoveNextControl = true;
					this.txtSplatok.Location = new System.Drawing.Point(107, 105);
					this.txtSplatok.Name = "txtSplatok";
					this.txtSplatok.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtSplatok.Properties.DisplayFormat.FormatString = "### ### ##0";
					this.txtSplatok.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtSplatok.Properties.EditFormat.FormatString = "### ### ##0";
					this.txtSplatok.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtSplatok.Properties.IsFloatValue = false;
					this.txtSplatok.Properties.Mask.EditMask = "#0";
					this.txtSplatok.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtSplatok.Size = new System.Drawing.Size(134, 20);
					this.txtSplatok.TabIndex = 3;
					// 
					// label7
					// 
					this.label7.Location = new System.Drawing.Point(5, 105);
					this.label7.Name = "label7";
					this.label7.Size = new System.Drawing.Size(95, 20);
					this.label7.TabIndex = 23;
					this.label7.Text = "Počet splátok:";
					this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtHotovost
					// 
					this.txtHotovost.EditValue = new decimal(new int[] {
																		   0,
																		   0,
																		   0,
																		   0});
					this.txtHotovost.EnterMoveNextControl = true;
					this.txtHotovost.Location = new System.Drawing.Point(107, 79);
					this.txtHotovost.Name = "txtHotovost";
					this.txtHotovost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtHotovost.Properties.DisplayFormat.FormatString = "### ### ##0.00";
					this.txtHotovost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtHotovost.Properties.Mask.EditMask = "### ### ##0.00";
					this.txtHotovost.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtHotovost.Size = new System.Drawing.Size(134, 20);
					this.txtHotovost.TabIndex = 2;
					// 
					// label6
					// 
					this.label6.Location = new System.Drawing.Point(5, 79);
					this.label6.Name = "label6";
					this.label6.Size = new System.Drawing.Size(95, 20);
					this.label6.TabIndex = 21;
					this.label6.Text = "Hotovosť:";
					this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtAkontacia
					// 
					this.txtAkontacia.EditValue = new decimal(new int[] {
																			0,
																			0,
																			0,
																			0});
					this.txtAkontacia.EnterMoveNextControl = true;
					this.txtAkontacia.Location = new System.Drawing.Point(107, 53);
					this.txtAkontacia.Name = "txtAkontacia";
					this.txtAkontacia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														 new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtAkontacia.Properties.DisplayFormat.FormatString = "### ### ##0.00";
					this.txtAkontacia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtAkontacia.Properties.Mask.EditMask = "### ### ##0.00";
					this.txtAkontacia.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtAkontacia.Size = new System.Drawing.Size(134, 20);
					this.txtAkontacia.TabIndex = 1;
					// 
					// label5
					// 
					this.label5.Location = new System.Drawing.Point(5, 53);
					this.label5.Name = "label5";
					this.label5.Size = new System.Drawing.Size(95, 20);
					this.label5.TabIndex = 19;
					this.label5.Text = "Akontácia:";
					this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtUver
					// 
					this.txtUver.EditValue = new decimal(new int[] {
																	   0,
																	   0,
																	   0,
																	   0});
					this.txtUver.EnterMoveNextControl = true;
					this.txtUver.Location = new System.Drawing.Point(107, 27);
					this.txtUver.Name = "txtUver";
					this.txtUver.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																													new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtUver.Properties.DisplayFormat.FormatString = "### ### ##0.00";
					this.txtUver.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
					this.txtUver.Properties.Mask.EditMask = "### ### ##0.00";
					this.txtUver.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtUver.Size = new System.Drawing.Size(134, 20);
					this.txtUver.TabIndex = 0;
					// 
					// label4
					// 
					this.label4.Location = new System.Drawing.Point(5, 27);
					this.label4.Name = "label4";
					this.label4.Size = new System.Drawing.Size(95, 20);
					this.label4.TabIndex = 17;
					this.label4.Text = "Výška úveru:";
					this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtDatUzatvorenia
					// 
					this.txtDatUzatvorenia.EditValue = new System.DateTime(2006, 1, 18, 0, 0, 0, 0);
					this.txtDatUzatvorenia.EnterMoveNextControl = true;
					this.txtDatUzatvorenia.Location = new System.Drawing.Point(201, 143);
					this.txtDatUzatvorenia.Name = "txtDatUzatvorenia";
					this.txtDatUzatvorenia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																														  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
					this.txtDatUzatvorenia.Properties.DisplayFormat.FormatString = "dd/MM/yyyy";
					this.txtDatUzatvorenia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
					this.txtDatUzatvorenia.Properties.Mask.EditMask = "dd/MM/yyyy";
					this.txtDatUzatvorenia.Properties.Mask.UseMaskAsDisplayFormat = true;
					this.txtDatUzatvorenia.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																																		   new DevExpress.XtraEditors.Controls.EditorButton()});
					this.txtDatUzatvorenia.Size = new System.Drawing.Size(95, 20);
					this.txtDatUzatvorenia.TabIndex = 43;
					// 
					// label8
					// 
					this.label8.Location = new System.Drawing.Point(54, 143);
					this.label8.Name = "label8";
					this.label8.Size = new System.Drawing.Size(134, 20);
					this.label8.TabIndex = 45;
					this.label8.Text = "Dátum uzatvorenia zmluvy:";
					this.label8.TextAlign = System.Drawing.ContentAlignment.TopRight;
					// 
					// label3
					// 
					this.label3.Location = new System.Drawing.Point(119, 117);
					this.label3.Name = "label3";
					this.label3.Size = new System.Drawing.Size(69, 20);
					this.label3.TabIndex = 44;
					this.label3.Text = "Číslo zmluvy:";
					this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
					// 
					// txtCisloZmluvy
					// 
					this.txtCisloZmluvy.EditValue = "";
					this.txtCisloZmluvy.EnterMoveNextControl = true;
					this.txtCisloZmluvy.Location = new System.Drawing.Point(201, 117);
					this.txtCisloZmluvy.Name = "txtCisloZmluvy";
					this.txtCisloZmluvy.Properties.MaxLength = 30;
					this.txtCisloZmluvy.Size = new System.Drawing.Size(205, 20);
					this.txtCisloZmluvy.TabIndex = 42;
					// 
					// intermediateStep1
					// 
					this.intermediateStep1.BindingImage = ((System.Drawing.Image)(resources.GetObject("intermediateStep1.BindingImage")));
					this.intermediateStep1.Name = "intermediateStep1";
					this.intermediateStep1.SubtitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
					this.intermediateStep1.Title = "New WizardControl step.";
					this.intermediateStep1.TitleFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
					// 
					// finishStep1
					// 
					this.finishStep1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("finishStep1.BackgroundImage")));
					this.finishStep1.Name = "finishStep1";
					// 
					// frmKaNewType
					// 
					this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
					this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
					this.AutoSize = true;
					this.ClientSize = new System.Drawing.Size(517, 427);
					this.Controls.Add(this.wzNewType);
					this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
					this.Name = "frmKaNewType";
					this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
					this.Text = "frmKaNewType";
					this.Load += new System.EventHandler(this.frmKaNewType_Load);
					this.stepSelectType.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.rgType.Properties)).EndInit();
					this.stepEnterName.ResumeLayout(false);
					this.stepEnterName.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
					this.stepCurrency.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.groupBanking)).EndInit();
					this.groupBanking.ResumeLayout(false);
					this.groupBanking.PerformLayout();
					((System.ComponentModel.ISupportInitialize)(this.txtSS.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtVS.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.groupPayment)).EndInit();
					this.groupPayment.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.txtDen.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.rgFormaPlatby.Properties)).EndInit();
					this.stepAddress.ResumeLayout(false);
					this.stepAddress.PerformLayout();
					this.stepContract.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.groupUver)).EndInit();
					this.groupUver.ResumeLayout(false);
					((System.ComponentModel.ISupportInitialize)(this.txtSplatok.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtHotovost.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtAkontacia.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtUver.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtDatUzatvorenia.Properties.VistaTimeProperties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtDatUzatvorenia.Properties)).EndInit();
					((System.ComponentModel.ISupportInitialize)(this.txtCisloZmluvy.Properties)).EndInit();
					this.ResumeLayout(false);

				}
				

				#endregion

		/// <summary>
		/// The window-cache members are explicit and forward to the form's own position, size and
		/// state. Restoring cached values therefore moves and resizes this dialog.
		/// </summary>
		int Brimezo.GUI.CacheEntities.IWindowSizeCacheable.Top 
		{
			get { return base.Top; }
			set { base.Top = value; }
		}

		int Brimezo.GUI.CacheEntities.IWindowSizeCacheable.Left
		{
			get { return base.Left; }
			set { base.Left = value; }
		}

		int Brimezo.GUI.CacheEntities.IWindowSizeCacheable.Width
		{
			get { return base.Width; }
			set { base.Width = value; }
		}

		int Brimezo.GUI.CacheEntities.IWindowSizeCacheable.Height
		{
			get { return base.Height; }
			set { base.Height = value; }
		}

		/// <summary>
		/// A cached Maximized or Minimized state is applied to the dialog directly, so it changes
		/// how the wizard opens.
		/// </summary>
		FormWindowState Brimezo.GUI.CacheEntities.IWindowSizeCacheable.WindowState
		{
			get { return base.WindowState; }
			set { base.WindowState = value; }
		}
	}
}
