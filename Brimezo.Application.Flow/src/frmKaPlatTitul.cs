/*
 * Small dialog for editing a code of at most three characters and a description of at most fifty,
 * above the OK and cancel panel inherited from MaxKarta. On load, it focuses the code box and then
 * replaces the designer captions with localized strings.
 */
using System;
using Brimezo.SystemUtils;
using Brimezo.Resources;
using Brimezo.GUI.Controls;
using DevExpress.XtraEditors.Repository;
using Brimezo.Application.Flow.Controls;


namespace Brimezo.Application.Flow {
	public class frmKaPlatTitul : MaxKarta 
	{
		private System.ComponentModel.IContainer components = null;
		public DevExpress.XtraEditors.TextEdit txtKod;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		

		public frmKaPlatTitul() 
		{
			InitializeComponent();
		}


		private void frmKaPlatTitul_Load(object sender, System.EventArgs e)
		{
			txtKod.Focus();
			Translate();
		}


		private void Translate()
		{
			label1.Text = ResHelper.GetString("app.code");
			label2.Text = ResHelper.GetString("app.name");
		}

		public DevExpress.XtraEditors.TextEdit txtPopis;

	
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
			this.txtKod = new DevExpress.XtraEditors.TextEdit();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtPopis = new DevExpress.XtraEditors.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).BeginInit();
			this.pnlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlButtons
			// 
			this.pnlButtons.Appearance.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.pnlButtons.Appearance.Options.UseBackColor = true;
			this.pnlButtons.Location = new System.Drawing.Point(0, 106);
			this.pnlButtons.Size = new System.Drawing.Size(256, 33);
			this.pnlButtons.TabIndex = 2;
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
			// txtKod
			// 
			this.txtKod.EnterMoveNextControl = true;
			this.txtKod.Location = new System.Drawing.Point(12, 25);
			this.txtKod.Name = "txtKod";
			this.txtKod.Properties.MaxLength = 3;
			this.txtKod.Size = new System.Drawing.Size(54, 20);
			this.txtKod.TabIndex = 0;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 5;
			this.label1.Text = "Kód:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 50);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(36, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Popis:";
			// 
			// txtPopis
			// 
			this.txtPopis.EnterMoveNextControl = true;
			this.txtPopis.Location = new System.Drawing.Point(12, 66);
			this.txtPopis.Name = "txtPopis";
			this.txtPopis.Properties.MaxLength = 50;
			this.txtPopis.Size = new System.Drawing.Size(234, 20);
			this.txtPopis.TabIndex = 1;
			// 
			// frmKaPlatTitul
			// 
			this.Text = "Platobný titul";
			this.ClientSize = new System.Drawing.Size(256, 139);
			this.Controls.Add(this.txtPopis);
			this.Controls.Add(this.txtKod);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "frmKaPlatTitul";
			this.Load += new System.EventHandler(this.frmKaPlatTitul_Load);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.pnlButtons, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.txtKod, 0);
			this.Controls.SetChildIndex(this.txtPopis, 0);
			((System.ComponentModel.ISupportInitialize)(this.pnlButtons)).EndInit();
			this.pnlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.txtKod.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPopis.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

	}
}
