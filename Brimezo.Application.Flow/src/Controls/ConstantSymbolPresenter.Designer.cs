namespace Brimezo.Application.Flow.Controls
{
    partial class ConstantSymbolPresenter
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
            this.txtKS = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKS.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtKS
            // 
            this.txtKS.EditValue = "";
            this.txtKS.EnterMoveNextControl = true;
            this.txtKS.Location = new System.Drawing.Point(0, 0);
            this.txtKS.Margin = new System.Windows.Forms.Padding(0);
            this.txtKS.Name = "txtKS";
            this.txtKS.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.txtKS.Properties.MaxLength = 10;
            this.txtKS.Size = new System.Drawing.Size(73, 20);
            this.txtKS.TabIndex = 0;
            this.txtKS.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtKS_ButtonClick);
            // 
            // ConstantSymbolPresenter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.txtKS);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ConstantSymbolPresenter";
            this.Size = new System.Drawing.Size(73, 20);
            ((System.ComponentModel.ISupportInitialize)(this.txtKS.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.ButtonEdit txtKS;
    }
}
