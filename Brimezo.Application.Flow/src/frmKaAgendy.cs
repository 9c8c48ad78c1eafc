/*
 * Shows a dialog where the user either names a new agenda or connects an existing agenda database
 * file. Ticking chkPripoj enables the path panel and locks the name box. Browsing for a file fills
 * in both the path and the name, and stores the file's identifier in AgendaGuid. The OK and Cancel
 * handlers set CanClose, and frmKaAgendy_FormClosing reads that flag to decide whether the form
 * may close.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Brimezo.Application.Flow.Helpers;
using Brimezo.DataAccess;
using Brimezo.GUI;
using Brimezo.SystemUtils;
namespace Brimezo.Application.Flow
{
	public class frmKaAgendy : MaxKarta	
	{
		private System.Windows.Forms.Label Label1;
		public DevExpress.XtraEditors.ButtonEdit txtCesta;
		private DevExpress.XtraEditors.PanelControl pnlPripoj;
		private System.Windows.Forms.Label Label2;
		public DevExpress.XtraEditors.CheckEdit chkPripoj;
		public DevExpress.XtraEditors.TextEdit txtNazov;
		private System.Windows.Forms.OpenFileDialog OpenDlg;
		private System.ComponentModel.IContainer components = null;
        public frmKaAgendy()
        {
            //
            // Windows Form Designer support
            //
            InitializeComponent();
            // CanClose starts true so the form can close before any button is pressed; only a
            // rejected OK in btnOK_Click clears it.
            CanClose = true;
        }

        #region "Properties"

        /// <summary>
        /// Set by txtCesta_ButtonClick from the chosen file; btnOK_Click checks it against the pool
        /// when connecting.
        /// </summary>
        public Guid AgendaGuid { get; set; }
        /// <summary>
        /// Folder the file dialog opens in; it is set from outside the form.
        /// </summary>
        public string DataDirectory { get; set; }

        #endregion

        #region "Disposing"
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

        #region "Windows Form Designer generated code "

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        private void InitializeComponent() {
            this.Label1 = new System.Windows.Forms.Label();
            this.pnlPripoj = new DevExpress.XtraEditors.PanelControl();
            this.txtCesta = new DevExpress.XtraEditors.ButtonEdit();
            this.Label2 = new System.Windows.Forms.Label();
            this.chkPripoj = new DevExpress.XtraEditors.CheckEdit();
            this.txtNazov = new DevExpress.XtraEditors.TextEdit();
            this.OpenDlg = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
            this.pnlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlPripoj)).BeginInit();
            this.pnlPripoj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCesta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPripoj.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlButtons
            // 
            this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.pnlButtons.Appearance.Options.UseBackColor = true;
            this.pnlButtons.Location = new System.Drawing.Point(0, 125);
            this.pnlButtons.Size = new System.Drawing.Size(464, 33);
            this.pnlButtons.TabIndex = 2;
            // 
            // btnStorno
            // 
            this.btnStorno.Location = new System.Drawing.Point(369, 5);
            this.btnStorno.TabIndex = 1;
            this.btnStorno.Click += new System.EventHandler(this.btnStorno_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(274, 5);
            this.btnOK.TabIndex = 0;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(14, 9);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(88, 13);
            this.Label1.TabIndex = 10;
            this.Label1.Text = "#Názov agendy:";
            // 
            // pnlPripoj
            // 
            this.pnlPripoj.Controls.Add(this.txtCesta);
            this.pnlPripoj.Controls.Add(this.Label2);
            this.pnlPripoj.Enabled = false;
            this.pnlPripoj.Location = new System.Drawing.Point(12, 51);
            this.pnlPripoj.Name = "pnlPripoj";
            this.pnlPripoj.Size = new System.Drawing.Size(438, 50);
            this.pnlPripoj.TabIndex = 1;
            // 
            // txtCesta
            // 
            this.txtCesta.EditValue = "";
            this.txtCesta.EnterMoveNextControl = true;
            this.txtCesta.Location = new System.Drawing.Point(8, 18);
            this.txtCesta.Name = "txtCesta";
            this.txtCesta.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtCesta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtCesta.Properties.MaxLength = 255;
            this.txtCesta.Size = new System.Drawing.Size(417, 20);
            this.txtCesta.TabIndex = 0;
            this.txtCesta.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCesta_ButtonClick);
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(5, 2);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(164, 13);
            this.Label2.TabIndex = 8;
            this.Label2.Text = "#Umiestnenie databázy agendy:";
            // 
            // chkPripoj
            // 
            this.chkPripoj.Location = new System.Drawing.Point(15, 74);
            this.chkPripoj.Name = "chkPripoj";
            this.chkPripoj.Properties.Caption = "#Pripoj existujúcu agendu";
            this.chkPripoj.Size = new System.Drawing.Size(153, 19);
            this.chkPripoj.TabIndex = 11;
            this.chkPripoj.CheckedChanged += new System.EventHandler(this.chkPripoj_CheckedChanged);
            // 
            // txtNazov
            // 
            this.txtNazov.EditValue = "";
            this.txtNazov.EnterMoveNextControl = true;
            this.txtNazov.Location = new System.Drawing.Point(12, 25);
            this.txtNazov.Name = "txtNazov";
            this.txtNazov.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.txtNazov.Properties.MaxLength = 100;
            this.txtNazov.Size = new System.Drawing.Size(438, 20);
            this.txtNazov.TabIndex = 0;
            // 
            // OpenDlg
            // 
            this.OpenDlg.FileName = "openFileDialog1";
            this.OpenDlg.Title = "Výber agendy";
            // 
            // frmKaAgendy
            // 
            this.ClientSize = new System.Drawing.Size(464, 158);
            this.Controls.Add(this.txtNazov);
            this.Controls.Add(this.Label1);
            this.Controls.Add(this.pnlPripoj);
            this.Controls.Add(this.chkPripoj);
            this.Name = "frmKaAgendy";
            this.Text = "#Pripojenie agendy";
            this.Load += new System.EventHandler(this.frmKaAgendy_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmKaAgendy_FormClosing);
            this.Controls.SetChildIndex(this.pnlButtons, 0);
            this.Controls.SetChildIndex(this.chkPripoj, 0);
            this.Controls.SetChildIndex(this.pnlPripoj, 0);
            this.Controls.SetChildIndex(this.Label1, 0);
            this.Controls.SetChildIndex(this.txtNazov, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlPripoj)).EndInit();
            this.pnlPripoj.ResumeLayout(false);
            this.pnlPripoj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCesta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPripoj.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNazov.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region "Methods"
        /// <summary>
        /// The name box is editable only when not connecting and not in CardEdit mode, because a
        /// connected agenda takes its name from the chosen file.
        /// </summary>
        private void chkPripoj_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            pnlPripoj.Enabled = chkPripoj.Checked;
            txtNazov.Enabled = !chkPripoj.Checked && (WorkMode != CardWorkMode.CardEdit);
        }

        private void txtCesta_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            OpenDlg.InitialDirectory = DataDirectory;
            if (OpenDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                txtCesta.Text = OpenDlg.FileName;
                Guid agendaGuid;
                // ForceAgendaName returns the agenda's name from the selected file and its
                // identifier through the out parameter; the name overwrites any typed text.
                txtNazov.Text = Agenda.ForceAgendaName(txtCesta.Text, out agendaGuid);
                AgendaGuid = agendaGuid;
            }
        }

        private void frmKaAgendy_Load(object sender, System.EventArgs e)
        {
            // Applies the same rule as chkPripoj_CheckedChanged once at load, so the initial state
            // matches the check box and WorkMode before the user changes anything.
            txtNazov.Enabled = !chkPripoj.Checked && (WorkMode != CardWorkMode.CardEdit);

            Translate();

        }

        private void Translate()
        {
            Label1.Text = Resources.ResHelper.GetString("wizard.agenda.string06");
            Label2.Text = Resources.ResHelper.GetString("agendalist.path");
            Text = Resources.ResHelper.GetString("agendalist.connect");
            OpenDlg.Title = Resources.ResHelper.GetString("agendalist.connect");
            // Besides translating, this presets the default file name shown in the dialog.
            OpenDlg.FileName = "magenda.sdf";
        }

        #endregion

        private bool CanClose;
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Only connecting an existing agenda is validated; a new agenda name always leaves
            // CanClose true.
            if (chkPripoj.Checked)
            {
                //najskor sa musi skotrolovat, ci nahodou nie je pripojena a exit sub
                if (!Agenda.CanBeAddedToPool(AgendaGuid))
                {
                    Messages.ShowMessage(Resources.ResHelper.GetString("warnings.agenda.exists"), MessageInfoType.Warning);
                    // Clearing the flag makes frmKaAgendy_FormClosing cancel the close, so the
                    // form stays open with focus on the path.
                    CanClose = false;
                    txtCesta.Focus();
                    return;
                }
                CanClose = true;

            }
            else
                CanClose = true;

        }

        private void frmKaAgendy_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // The close is cancelled exactly when the last OK was rejected and Cancel has not been
            // pressed since.
            e.Cancel = !CanClose;
        }

        private void btnStorno_Click(System.Object sender, System.EventArgs e)
        {
            // Cancel always allows closing, even after a rejected OK.
            CanClose = true;
        }
    }
}
