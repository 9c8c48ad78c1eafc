namespace Brimezo.Statistics
{
    partial class frmChart
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChart));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            this.navigationTree = new System.Windows.Forms.TreeView();
            this.treeIcons = new System.Windows.Forms.ImageList(this.components);
            this.pnlFilter = new DevExpress.XtraEditors.PanelControl();
            this.chkDateFilter = new DevExpress.XtraEditors.CheckEdit();
            this.dateLimit = new Brimezo.GUI.Controls.DateLimit();
            this.lblCurrency = new DevExpress.XtraEditors.LabelControl();
            this.cmbCurrency = new Brimezo.Application.Flow.Controls.CurrencyCombo();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.pnlRefresh = new DevExpress.XtraEditors.PanelControl();
            this.lblRefresh = new DevExpress.XtraEditors.LabelControl();
            this.chartControl = new System.Windows.Forms.DataVisualization.Charting.Chart();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).BeginInit();
            this.pnlFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefresh)).BeginInit();
            this.pnlRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).BeginInit();
            this.SuspendLayout();
            // 
            // navigationTree
            // 
            this.navigationTree.Dock = System.Windows.Forms.DockStyle.Left;
            this.navigationTree.HideSelection = false;
            this.navigationTree.ImageIndex = 3;
            this.navigationTree.ImageList = this.treeIcons;
            this.navigationTree.Location = new System.Drawing.Point(0, 0);
            this.navigationTree.Name = "navigationTree";
            this.navigationTree.SelectedImageIndex = 3;
            this.navigationTree.Size = new System.Drawing.Size(220, 560);
            this.navigationTree.TabIndex = 0;
            // 
            // treeIcons
            // 
            this.treeIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.treeIcons.ImageSize = new System.Drawing.Size(16, 16);
            this.treeIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.treeIcons.Images.Add("bar", ((System.Drawing.Image)(resources.GetObject("treeIcons.bar"))));
            this.treeIcons.Images.Add("line", ((System.Drawing.Image)(resources.GetObject("treeIcons.line"))));
            this.treeIcons.Images.Add("pie", ((System.Drawing.Image)(resources.GetObject("treeIcons.pie"))));
            this.treeIcons.Images.Add("cubes", ((System.Drawing.Image)(resources.GetObject("treeIcons.cubes"))));
            // 
            // pnlFilter
            // 
            this.pnlFilter.Controls.Add(this.chkDateFilter);
            this.pnlFilter.Controls.Add(this.dateLimit);
            this.pnlFilter.Controls.Add(this.lblCurrency);
            this.pnlFilter.Controls.Add(this.cmbCurrency);
            this.pnlFilter.Controls.Add(this.btnRefresh);
            this.pnlFilter.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFilter.Location = new System.Drawing.Point(220, 0);
            this.pnlFilter.Name = "pnlFilter";
            this.pnlFilter.Size = new System.Drawing.Size(580, 36);
            this.pnlFilter.TabIndex = 1;
            // 
            // chkDateFilter
            // 
            this.chkDateFilter.Location = new System.Drawing.Point(6, 8);
            this.chkDateFilter.Name = "chkDateFilter";
            this.chkDateFilter.Properties.Caption = "Obmedziť dátumom";
            this.chkDateFilter.Size = new System.Drawing.Size(110, 19);
            this.chkDateFilter.TabIndex = 0;
            // 
            // dateLimit
            // 
            this.dateLimit.Location = new System.Drawing.Point(120, 8);
            this.dateLimit.Name = "dateLimit";
            this.dateLimit.Size = new System.Drawing.Size(220, 21);
            this.dateLimit.TabIndex = 1;
            // 
            // lblCurrency
            // 
            this.lblCurrency.Location = new System.Drawing.Point(350, 11);
            this.lblCurrency.Name = "lblCurrency";
            this.lblCurrency.Size = new System.Drawing.Size(30, 13);
            this.lblCurrency.TabIndex = 2;
            this.lblCurrency.Text = "Mena:";
            // 
            // cmbCurrency
            // 
            this.cmbCurrency.Location = new System.Drawing.Point(390, 8);
            this.cmbCurrency.Name = "cmbCurrency";
            this.cmbCurrency.Size = new System.Drawing.Size(80, 20);
            this.cmbCurrency.TabIndex = 3;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(484, 6);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(88, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Obnoviť";
            // 
            // pnlRefresh
            // 
            this.pnlRefresh.Controls.Add(this.lblRefresh);
            this.pnlRefresh.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlRefresh.Location = new System.Drawing.Point(220, 36);
            this.pnlRefresh.Name = "pnlRefresh";
            this.pnlRefresh.Size = new System.Drawing.Size(580, 28);
            this.pnlRefresh.TabIndex = 2;
            this.pnlRefresh.Visible = false;
            // 
            // lblRefresh
            // 
            this.lblRefresh.Location = new System.Drawing.Point(8, 7);
            this.lblRefresh.Name = "lblRefresh";
            this.lblRefresh.Size = new System.Drawing.Size(300, 13);
            this.lblRefresh.TabIndex = 0;
            this.lblRefresh.Text = "Graf zobrazíte tlačidlom Obnoviť.";
            // 
            // chartControl
            // 
            chartArea1.Name = "chartArea";
            this.chartControl.ChartAreas.Add(chartArea1);
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            legend1.Name = "legend";
            this.chartControl.Legends.Add(legend1);
            this.chartControl.Location = new System.Drawing.Point(220, 64);
            this.chartControl.Name = "chartControl";
            this.chartControl.Size = new System.Drawing.Size(580, 496);
            this.chartControl.TabIndex = 3;
            // 
            // frmChart
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.chartControl);
            this.Controls.Add(this.pnlRefresh);
            this.Controls.Add(this.pnlFilter);
            this.Controls.Add(this.navigationTree);
            this.Name = "frmChart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Štatistiky";
            ((System.ComponentModel.ISupportInitialize)(this.pnlFilter)).EndInit();
            this.pnlFilter.ResumeLayout(false);
            this.pnlFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateFilter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlRefresh)).EndInit();
            this.pnlRefresh.ResumeLayout(false);
            this.pnlRefresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.ImageList treeIcons;
        private DevExpress.XtraEditors.PanelControl pnlFilter;
        private DevExpress.XtraEditors.LabelControl lblCurrency;
        public Brimezo.Application.Flow.Controls.CurrencyCombo cmbCurrency;
        private DevExpress.XtraEditors.PanelControl pnlRefresh;
        private DevExpress.XtraEditors.LabelControl lblRefresh;
        public System.Windows.Forms.TreeView navigationTree;
        public System.Windows.Forms.DataVisualization.Charting.Chart chartControl;
        public DevExpress.XtraEditors.CheckEdit chkDateFilter;
        public Brimezo.GUI.Controls.DateLimit dateLimit;
        public DevExpress.XtraEditors.SimpleButton btnRefresh;
    }
}
