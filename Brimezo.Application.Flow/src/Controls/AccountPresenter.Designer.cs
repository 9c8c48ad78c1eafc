namespace Brimezo.Application.Flow.Controls
{
    partial class AccountPresenter
    {
        /// <summary> 
        /// Vyžaduje sa premenná dizajnéra.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Vyčistí všetky používané prostriedky.
        /// </summary>
        /// <param name="disposing">hodnota true, ak sa majú spravovať prostriedky; inak false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kód Component Designer

        /// <summary> 
        /// Metóda vyžadovaná pre Designer - neupravujte
        /// jej obsah v editore kódu.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBanka = new DevExpress.XtraEditors.ButtonEdit();
            this.txtCisloUctu = new DevExpress.XtraEditors.TextEdit();
            this.txtPrefix = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloUctu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtBanka
            // 
            this.txtBanka.EnterMoveNextControl = true;
            this.txtBanka.Location = new System.Drawing.Point(320, 0);
            this.txtBanka.Margin = new System.Windows.Forms.Padding(0);
            this.txtBanka.Name = "txtBanka";
            this.txtBanka.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtBanka.Properties.MaxLength = 10;
            this.txtBanka.Size = new System.Drawing.Size(75, 20);
            this.txtBanka.TabIndex = 6;
            this.txtBanka.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtBanka_ButtonClick);
            // 
            // txtCisloUctu
            // 
            this.txtCisloUctu.EditValue = "";
            this.txtCisloUctu.EnterMoveNextControl = true;
            this.txtCisloUctu.Location = new System.Drawing.Point(79, 0);
            this.txtCisloUctu.Margin = new System.Windows.Forms.Padding(0);
            this.txtCisloUctu.Name = "txtCisloUctu";
            this.txtCisloUctu.Properties.MaxLength = 30;
            this.txtCisloUctu.Size = new System.Drawing.Size(235, 20);
            this.txtCisloUctu.TabIndex = 5;
            // 
            // txtPrefix
            // 
            this.txtPrefix.EditValue = "";
            this.txtPrefix.EnterMoveNextControl = true;
            this.txtPrefix.Location = new System.Drawing.Point(0, 0);
            this.txtPrefix.Margin = new System.Windows.Forms.Padding(0);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Properties.MaxLength = 10;
            this.txtPrefix.Size = new System.Drawing.Size(70, 20);
            this.txtPrefix.TabIndex = 4;
            // 
            // AccountPresenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.txtBanka);
            this.Controls.Add(this.txtCisloUctu);
            this.Controls.Add(this.txtPrefix);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "AccountPresenter";
            this.Size = new System.Drawing.Size(395, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtBanka.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCisloUctu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtBanka;
        private DevExpress.XtraEditors.TextEdit txtCisloUctu;
        private DevExpress.XtraEditors.TextEdit txtPrefix;
    }
}
