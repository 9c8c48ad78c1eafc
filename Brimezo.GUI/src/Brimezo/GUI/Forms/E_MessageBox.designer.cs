using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using Brimezo.Resources;
namespace Brimezo.GUI.Forms
{
    public sealed class E_MessageBox : XtraForm
	{

		[DebuggerNonUserCode()]
        public E_MessageBox()
		{
			InitializeComponent();
		}

		[DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.Windows.Forms.Label lblMessage;
		
		string _detail;
		public string Detail {
			get { return _detail; }
			set { _detail = value; }
		}

		string _message;
		public string Message {
			get { return _message; }
			set { _message = value; }
		}

		string _tip;
		public string Tip {
			get { return _tip; }
			set { _tip = value; }
		}

		MessageInfoType messageMode;
		public MessageInfoType MessageMode {
			get { return messageMode; }
			set { SetMessageMode(value); }
		}

		string _log;
		public string Log {
			get { return _log; }
			set { _log = value; }
		}

		// methods

		private void SetPicture(int Index) 
		{
			picError.Visible = false;
			picQuestion.Visible = false;
			picInfo.Visible = false;
			picWarning.Visible = false;
			
			switch (Index) 
			{
				case 0: //error
					picError.Visible = true;
					break;
				case 1: //question
					picQuestion.Visible = true;
					break;
				case 2: //info
					picInfo.Visible = true;
					break;
				case 3: //warning
					picWarning.Visible = true;
					break;
			}
		}


		private void SetMessageMode(MessageInfoType AMode) 
		{
			messageMode = AMode;

			//defaults
			xTabProtocol.Visible = false;
			chkSend.Visible = false;
			
			switch (messageMode) {
				case MessageInfoType.Error:
					this.Text = ResHelper.GetString("global.error");
					SetPicture(0);
					Button1.Text = "OK";
					Button1.Visible = true;
					Button2.Visible = false;
					Button1.Left = 317;	//236 = pulsante centrale
					Button1.DialogResult = DialogResult.OK;
					xTab.SelectedTabPage = xTabDetail;
					break;
				case MessageInfoType.Unhandled:
					this.Text = ResHelper.GetString("global.error");
					chkSend.Text = ResHelper.GetString("errors.mailto");
					SetPicture(0);
					Button1.Text = "OK";
					Button1.Visible = true;
					Button2.Visible = false;
					Button1.Left = 317;
					Button1.DialogResult = DialogResult.OK;
					xTab.SelectedTabPage = xTabDetail;
					chkSend.Visible = true;
					chkSend.Checked = true;
					xTabProtocol.Visible = true;
					break;
				case MessageInfoType.Info:
					this.Text = ResHelper.GetString("global.info");
					SetPicture(2);
					Button1.Text = "OK";
					Button1.Visible = true;
					Button1.Left = 317;
					Button2.Visible = false;
					Button1.DialogResult = DialogResult.OK;
					xTab.SelectedTabPage = xTabDetail;
					break;
				case MessageInfoType.Question:
					this.Text = ResHelper.GetString("global.question");
					SetPicture(1);
					Button1.Text = ResHelper.GetString("global.yes");
					Button2.Text = ResHelper.GetString("global.no");
					Button1.Visible = true;
					Button1.Left = 236;
					Button2.Visible = true;
					Button1.DialogResult = DialogResult.Yes;
					Button2.DialogResult = DialogResult.No;
					xTab.SelectedTabPage = xTabTip;
					break;
				case MessageInfoType.Warning:
					this.Text = ResHelper.GetString("global.warning");
					SetPicture(3);
					Button1.Text = "OK";
					Button1.Visible = true;
					Button1.Left = 317;
					Button2.Visible = false;
					Button1.DialogResult = DialogResult.OK;
					xTab.SelectedTabPage = xTabTip;
					break;
			} 
			//fine caso

			txtTip.Text = Tip;
			txtDetail.Text = Detail;
			lblMessage.Text = Message;
			txtLog.Text = Log;

			
			if (txtTip.Text == "" && txtDetail.Text == "" && txtLog.Text == "")
				xTab.Visible = false;
			


			
			
		}

		#region Designer section not to edit

		private IContainer components;
		private XtraTabControl xTab;
		private XtraTabPage xTabDetail;
		private XtraTabPage xTabTip;
		private PictureEdit picError;
		private PictureEdit picInfo;
		private PictureEdit picQuestion;
		private PictureEdit picWarning;
		private MemoEdit txtDetail;
		private MemoEdit txtTip;
		private SimpleButton Button2;
		private SimpleButton Button1;
		private XtraTabPage xTabProtocol;
		private MemoEdit txtLog;
		public CheckEdit chkSend;



		#region Windows Form Designer generated code
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(E_MessageBox));
			this.lblMessage = new System.Windows.Forms.Label();
			this.xTab = new DevExpress.XtraTab.XtraTabControl();
			this.xTabDetail = new DevExpress.XtraTab.XtraTabPage();
			this.txtDetail = new DevExpress.XtraEditors.MemoEdit();
			this.xTabTip = new DevExpress.XtraTab.XtraTabPage();
			this.txtTip = new DevExpress.XtraEditors.MemoEdit();
			this.xTabProtocol = new DevExpress.XtraTab.XtraTabPage();
			this.txtLog = new DevExpress.XtraEditors.MemoEdit();
			this.picError = new DevExpress.XtraEditors.PictureEdit();
			this.picInfo = new DevExpress.XtraEditors.PictureEdit();
			this.picQuestion = new DevExpress.XtraEditors.PictureEdit();
			this.picWarning = new DevExpress.XtraEditors.PictureEdit();
			this.Button2 = new DevExpress.XtraEditors.SimpleButton();
			this.Button1 = new DevExpress.XtraEditors.SimpleButton();
			this.chkSend = new DevExpress.XtraEditors.CheckEdit();
			((System.ComponentModel.ISupportInitialize)(this.xTab)).BeginInit();
			this.xTab.SuspendLayout();
			this.xTabDetail.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).BeginInit();
			this.xTabTip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).BeginInit();
			this.xTabProtocol.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picError.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picInfo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picQuestion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picWarning.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSend.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblMessage.Location = new System.Drawing.Point(121, 20);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(253, 58);
			this.lblMessage.TabIndex = 17;
			this.lblMessage.Text = "<message>";
			// 
			// xTab
			// 
			this.xTab.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
			this.xTab.HeaderButtonsShowMode = DevExpress.XtraTab.TabButtonShowMode.Hover;
			this.xTab.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.xTab.Location = new System.Drawing.Point(109, 76);
			this.xTab.Name = "xTab";
			this.xTab.PageImagePosition = DevExpress.XtraTab.TabPageImagePosition.Left;
			this.xTab.PaintStyleName = "Skin";
			this.xTab.SelectedTabPage = this.xTabDetail;
			this.xTab.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.False;
			this.xTab.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
			this.xTab.ShowToolTips = DevExpress.Utils.DefaultBoolean.True;
			this.xTab.Size = new System.Drawing.Size(283, 111);
			this.xTab.TabIndex = 20;
			this.xTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xTabDetail,
            this.xTabTip,
            this.xTabProtocol});
			// 
			// xTabDetail
			// 
			this.xTabDetail.Controls.Add(this.txtDetail);
			this.xTabDetail.Name = "xTabDetail";
			this.xTabDetail.Size = new System.Drawing.Size(276, 82);
			this.xTabDetail.Text = "Detail";
			// 
			// txtDetail
			// 
			this.txtDetail.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtDetail.Location = new System.Drawing.Point(0, 0);
			this.txtDetail.Name = "txtDetail";
			this.txtDetail.Properties.ReadOnly = true;
			this.txtDetail.Size = new System.Drawing.Size(276, 82);
			this.txtDetail.TabIndex = 0;
			// 
			// xTabTip
			// 
			this.xTabTip.Controls.Add(this.txtTip);
			this.xTabTip.Name = "xTabTip";
			this.xTabTip.Size = new System.Drawing.Size(276, 82);
			this.xTabTip.Text = "Tip";
			// 
			// txtTip
			// 
			this.txtTip.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtTip.Location = new System.Drawing.Point(0, 0);
			this.txtTip.Name = "txtTip";
			this.txtTip.Properties.ReadOnly = true;
			this.txtTip.Size = new System.Drawing.Size(276, 82);
			this.txtTip.TabIndex = 0;
			// 
			// xTabProtocol
			// 
			this.xTabProtocol.Controls.Add(this.txtLog);
			this.xTabProtocol.Name = "xTabProtocol";
			this.xTabProtocol.Size = new System.Drawing.Size(276, 82);
			this.xTabProtocol.Text = "Log";
			// 
			// txtLog
			// 
			this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
			this.txtLog.Location = new System.Drawing.Point(0, 0);
			this.txtLog.Name = "txtLog";
			this.txtLog.Properties.ReadOnly = true;
			this.txtLog.Size = new System.Drawing.Size(276, 82);
			this.txtLog.TabIndex = 1;
			// 
			// picError
			// 
			this.picError.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picError.EditValue = ((object)(resources.GetObject("picError.EditValue")));
			this.picError.Location = new System.Drawing.Point(0, 0);
			this.picError.Name = "picError";
			this.picError.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.picError.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.picError.Size = new System.Drawing.Size(410, 228);
			this.picError.TabIndex = 21;
			// 
			// picInfo
			// 
			this.picInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picInfo.EditValue = ((object)(resources.GetObject("picInfo.EditValue")));
			this.picInfo.Location = new System.Drawing.Point(0, 0);
			this.picInfo.Name = "picInfo";
			this.picInfo.Size = new System.Drawing.Size(410, 228);
			this.picInfo.TabIndex = 22;
			// 
			// picQuestion
			// 
			this.picQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picQuestion.EditValue = ((object)(resources.GetObject("picQuestion.EditValue")));
			this.picQuestion.Location = new System.Drawing.Point(0, 0);
			this.picQuestion.Name = "picQuestion";
			this.picQuestion.Properties.PictureAlignment = System.Drawing.ContentAlignment.MiddleLeft;
			this.picQuestion.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
			this.picQuestion.Size = new System.Drawing.Size(410, 228);
			this.picQuestion.TabIndex = 23;
			// 
			// picWarning
			// 
			this.picWarning.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picWarning.EditValue = ((object)(resources.GetObject("picWarning.EditValue")));
			this.picWarning.Location = new System.Drawing.Point(0, 0);
			this.picWarning.Name = "picWarning";
			this.picWarning.Size = new System.Drawing.Size(410, 228);
			this.picWarning.TabIndex = 24;
			// 
			// Button2
			// 
			this.Button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Button2.Location = new System.Drawing.Point(317, 193);
			this.Button2.LookAndFeel.SkinName = "Glass Oceans";
			this.Button2.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Skin;
			this.Button2.Name = "Button2";
			this.Button2.Size = new System.Drawing.Size(75, 23);
			this.Button2.TabIndex = 26;
			this.Button2.Text = "Btn2";
			// 
			// Button1
			// 
			this.Button1.Location = new System.Drawing.Point(236, 193);
			this.Button1.Name = "Button1";
			this.Button1.Size = new System.Drawing.Size(75, 23);
			this.Button1.TabIndex = 25;
			this.Button1.Text = "Btn1";
			// 
			// chkSend
			// 
			this.chkSend.Location = new System.Drawing.Point(95, 194);
			this.chkSend.Name = "chkSend";
			this.chkSend.Properties.Caption = "send to vendor";
			this.chkSend.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
			this.chkSend.Size = new System.Drawing.Size(216, 19);
			this.chkSend.TabIndex = 27;
			// 
			// E_MessageBox
			// 
			this.AcceptButton = this.Button1;
			this.CancelButton = this.Button2;
			this.ClientSize = new System.Drawing.Size(410, 228);
			this.Controls.Add(this.chkSend);
			this.Controls.Add(this.Button2);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.xTab);
			this.Controls.Add(this.lblMessage);
			this.Controls.Add(this.picQuestion);
			this.Controls.Add(this.picWarning);
			this.Controls.Add(this.picError);
			this.Controls.Add(this.picInfo);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "E_MessageBox";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "E_MessageBox";
			this.Load += new System.EventHandler(this.E_MessageBox_Load);
			((System.ComponentModel.ISupportInitialize)(this.xTab)).EndInit();
			this.xTab.ResumeLayout(false);
			this.xTabDetail.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtDetail.Properties)).EndInit();
			this.xTabTip.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtTip.Properties)).EndInit();
			this.xTabProtocol.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtLog.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picError.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picInfo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picQuestion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picWarning.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkSend.Properties)).EndInit();
			this.ResumeLayout(false);

		} 
		#endregion

		private void E_MessageBox_Load(object sender, EventArgs e)
		{
		}

		#endregion

	}
}
