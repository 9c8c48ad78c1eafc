using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Net;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;

using Brimezo.GUI.Forms;
using System.IO;
using System.Linq;
using Brimezo.SystemUtils;
using Brimezo.Resources;

namespace Brimezo.GUI.Controls
{
	public class CurrencyList : UserControl
	{

		private System.ComponentModel.IContainer components;

		private ImageList Flags;

		private DataGridView dbGridView;

        private ListView lwRates;

        private CentralBanks centralBank = CentralBanks.nbs;
        private string currencyUrlCnb = "http://www.cnb.cz/cs/financni_trhy/devizovy_trh/kurzy_devizoveho_trhu/denni_kurz.txt";
        private string currencyUrlEcb = "http://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml";
        private string currencyUrlNbs = "http://www.nbs.sk/KL/AKTKLSL.XML";

        private List<CurrencyItem> rates;

        private DateTime? validFrom = null;


        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CurrencyList));
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("1");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("2");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("3");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("4");
            this.Flags = new System.Windows.Forms.ImageList(this.components);
            this.dbGridView = new System.Windows.Forms.DataGridView();
            this.lwRates = new System.Windows.Forms.ListView();
            ((System.ComponentModel.ISupportInitialize)(this.dbGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // Flags
            // 
            this.Flags.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Flags.ImageStream")));
            this.Flags.TransparentColor = System.Drawing.Color.Transparent;
            this.Flags.Images.SetKeyName(0, "AUD.gif");
            this.Flags.Images.SetKeyName(1, "CAD.gif");
            this.Flags.Images.SetKeyName(2, "CZK.gif");
            this.Flags.Images.SetKeyName(3, "DKK.gif");
            this.Flags.Images.SetKeyName(4, "EEK.gif");
            this.Flags.Images.SetKeyName(5, "EUR.gif");
            this.Flags.Images.SetKeyName(6, "GBP.gif");
            this.Flags.Images.SetKeyName(7, "HUF.gif");
            this.Flags.Images.SetKeyName(8, "CHF.gif");
            this.Flags.Images.SetKeyName(9, "JPY.gif");
            this.Flags.Images.SetKeyName(10, "LTL.gif");
            this.Flags.Images.SetKeyName(11, "LVL.gif");
            this.Flags.Images.SetKeyName(12, "NOK.gif");
            this.Flags.Images.SetKeyName(13, "PLN.gif");
            this.Flags.Images.SetKeyName(14, "SEK.gif");
            this.Flags.Images.SetKeyName(15, "USD.gif");
            this.Flags.Images.SetKeyName(16, "XDR.gif");
            this.Flags.Images.SetKeyName(17, "BGN.gif");
            this.Flags.Images.SetKeyName(18, "RON.gif");
            this.Flags.Images.SetKeyName(19, "SKK.gif");
            this.Flags.Images.SetKeyName(20, "ISK.gif");
            this.Flags.Images.SetKeyName(21, "HRK.gif");
            // 
            // dbGridView
            // 
            this.dbGridView.BackgroundColor = System.Drawing.SystemColors.ButtonFace;
            this.dbGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGridView.Location = new System.Drawing.Point(0, 0);
            this.dbGridView.Name = "dbGridView";
            this.dbGridView.Size = new System.Drawing.Size(150, 150);
            this.dbGridView.TabIndex = 0;
            // 
            // lwRates
            // 
            this.lwRates.AutoArrange = false;
            this.lwRates.BackColor = System.Drawing.Color.Navy;
            this.lwRates.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.background1")));
            this.lwRates.BackgroundImageTiled = true;
            this.lwRates.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lwRates.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lwRates.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lwRates.ForeColor = System.Drawing.Color.White;
            this.lwRates.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lwRates.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4});
            this.lwRates.LargeImageList = this.Flags;
            this.lwRates.Location = new System.Drawing.Point(0, 0);
            this.lwRates.Name = "lwRates";
            this.lwRates.ShowGroups = false;
            this.lwRates.Size = new System.Drawing.Size(150, 150);
            this.lwRates.SmallImageList = this.Flags;
            this.lwRates.TabIndex = 1;
            this.lwRates.UseCompatibleStateImageBehavior = false;
            this.lwRates.View = System.Windows.Forms.View.Details;
            // 
            // CurrencyList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.background1")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.Controls.Add(this.lwRates);
            this.Controls.Add(this.dbGridView);
            this.Name = "CurrencyList";
            ((System.ComponentModel.ISupportInitialize)(this.dbGridView)).EndInit();
            this.ResumeLayout(false);

        }

        public CurrencyList()
        {
            InitializeComponent();

            // set default values
            centralBank = CentralBanks.nbs;
            validFrom = null;
        }


        public DateTime? ValidFrom
        {
            get { return this.validFrom; }
        }


        // properties

        #region properties

        [Category("Central Banks")]
        public CentralBanks CentralBank
        {
            get 
            {
                return this.centralBank; 
            }
            set
            {
                this.centralBank = value;

                this.LoadList();
            }
        }

        [Category("Central Banks")]
        public string CurrencyUrlNbs
        {
            get
            {
                return currencyUrlNbs;
            }
            set
            {
                currencyUrlNbs = value;
            }
        }

        [Category("Central Banks")]
        public string CurrencyUrlCnb
        {
            get
            {
                return currencyUrlCnb;
            }
            set
            {
                currencyUrlCnb = value;
            }
        }

        [Category("Central Banks")]
        public string CurrencyUrlEcb
        {
            get
            {
                return currencyUrlEcb;
            }
            set
            {
                currencyUrlEcb = value;
            }
        }

        #endregion


        // public methods

        #region public methods

        public bool LoadList()
        {
            string url = this.GetUrl();

            // data received from the internet
            HttpWebRequest req = (HttpWebRequest)HttpWebRequest.Create(url);
            req.Method = "GET";
            HttpWebResponse res = (HttpWebResponse)req.GetResponse();
            StreamReader sr = new StreamReader(res.GetResponseStream());
            
            StringBuilder sb = new StringBuilder();

            string line = sr.ReadLine();
            sb.Append(line);

            while (line != null)
            {
                line = sr.ReadLine();
                sb.Append(line);
                sb.AppendLine();
            }

            // load data in internal structure
            this.ProcessOutput(sb.ToString());

            lwRates.Items.Clear();
            lwRates.Columns.Clear();
            lwRates.Columns.Add("Code", 100, HorizontalAlignment.Center);
            lwRates.Columns.Add("Amount", 50, HorizontalAlignment.Center);
            lwRates.Columns.Add("Rate", 100, HorizontalAlignment.Right);
            
            // display data in listview
            foreach (CurrencyItem ci in rates)
            {
                ListViewItem lvi = new ListViewItem(ci.Code, this.GetImageIndex(ci.Code));
                lvi.SubItems.Add(ci.Amount.ToString());
                lvi.SubItems.Add(ci.Value.ToString());

                lwRates.Items.Add(lvi);
            }

            return true;
        }

        private int GetImageIndex(string code)
        {
            string key = code + ".gif";
            return this.Flags.Images.IndexOfKey(key);
        }

        #endregion


        // private methods

        #region private methods

        private void ProcessOutput(string Output)
        {
            switch (this.centralBank)
            {
                case CentralBanks.nbs:
                    this.ProcessNbs(Output);
                    break;
                case CentralBanks.cnb:
                    this.ProcessCnb(Output);
                    break;
                case CentralBanks.ecb:
                    this.ProcessEcb(Output); ;
                    break;
            }
        }

        private void ProcessCnb(string Output)
        {
        }

        private void ProcessEcb(string Output)
        {
            StringReader sr = new StringReader(Output);

            XDocument xdoc = XDocument.Load(XmlReader.Create(sr, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
            NumberFormatInfo nfp = new NumberFormatInfo() { CurrencyDecimalSeparator = "." };

            XNamespace ns = xdoc.Root.GetDefaultNamespace();
            List<CurrencyItem> items = xdoc.Root.Elements(ns + "Cube")
                                                .Elements(ns + "Cube").Elements(ns + "Cube")
                                                .Select(n => new CurrencyItem()
                                                {
                                                    Amount = 1,
                                                    Code = n.FirstAttribute.Value,
                                                    Value = Convert.ToDecimal(n.LastAttribute.Value, nfp)
                                                })
                                                .ToList();

            this.rates = items;
        }

        private void ProcessNbs(string Output)
        {
            StringReader sr = new StringReader(Output);

            XDocument xdoc = XDocument.Load(XmlReader.Create(sr, new XmlReaderSettings() { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null }));
            NumberFormatInfo nfp = new NumberFormatInfo() { CurrencyDecimalSeparator = "." };

            List<CurrencyItem> items = xdoc.Root.Elements("rateList").Elements("rate")
                                                .Select(n => new CurrencyItem()
                                                {
                                                    Amount = Convert.ToInt32(n.Element("amount").Value),
                                                    Code = n.Element("ccyCode").Value,
                                                    Value = Convert.ToDecimal(n.Element("value").Value, nfp) 
                                                })
                                                .ToList();

            this.rates = items;
        }

        private string GetUrl()
        {
            string result = string.Empty;

            switch (this.centralBank)
            {
                case CentralBanks.nbs:
                    result = this.currencyUrlNbs;
                    break;
                case CentralBanks.cnb:
                    result = this.currencyUrlCnb;
                    break;
                case CentralBanks.ecb:
                    result = this.currencyUrlEcb;
                    break;
            }

            return result;
        }

        #endregion

        // inner classes

        #region inner classes

        private class CurrencyItem
        {
            public string Code { get; set; }
            public int Amount { get; set; }
            public decimal Value { get; set; }
        }

        #endregion
    }
}
