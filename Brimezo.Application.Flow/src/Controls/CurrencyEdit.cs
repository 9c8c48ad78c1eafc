/*
 * A user control for entering a money amount in one of two modes picked in the combo: domestic
 * (index 0), where only the domestic amount is shown, or foreign (index 1), where currency code,
 * unit count, rate and foreign amount are shown and the header echoes the domestic code and
 * amount. Editing the foreign amount recomputes the domestic amount, which refreshes the header
 * and raises both change events. F7 in the currency code box fills count and rate from the active
 * agenda's exchange-rate table for CurrencyDate. F7 in the rate box only raises
 * OnCurrencyListSearch. On load the domestic code comes from the active agenda and texts are
 * translated.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Windows.Forms;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.Resources;
using DevExpress.Utils;
using System.Drawing.Printing;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using Brimezo.DataAccess.EntityModels;
using Brimezo.Homebanking;

namespace Brimezo.Application.Flow.Controls
{
    public partial class CurrencyEdit : UserControl
    {
        /// <summary>
        /// Read only by the F7 rate lookup; if never set it stays default(DateTime), and the lookup
        /// then matches only rates dated on that day.
        /// </summary>
        DateTime currency_date;
        string domestic_code;
        public string CurrencyCode
        {
            get { return txtMena.Text; }
            // A non-empty code switches to foreign mode and an empty one to domestic mode. The
            // explicit SetControlFace repaints even when the index is already at that value.
            set
            {
                txtMena.Text = value;
                if (txtMena.Text != String.Empty)
                {
                    Combo.SelectedIndex = 1;
                    SetControlFace(1);
                }
                else
                {
                    Combo.SelectedIndex = 0;
                    SetControlFace(0);
                }
            }
        }
        public bool IsInDomesticMode
        {
            get { return Combo.SelectedIndex == 0; }
        }
        public DateTime CurrencyDate
        {
            get { return currency_date; }
            set { currency_date = value; }
        }
        public decimal CurrencyCount
        {
            get { return txtPocet.Value; }
            set { txtPocet.Value = value; }
        }
        public decimal CurrencyRate
        {
            get { return txtKurz.Value; }
            set { txtKurz.Value = value; }
        }
        public decimal DomesticAmount
        {
            get { return txtSuma.Value; }
            set { txtSuma.Value = value; }
        }
        public decimal ForeignAmount
        {
            get { return txtSumaCM.Value; }
            set { txtSumaCM.Value = value; }
        }
        public string DomesticCurrencyCode
        {
            get { return domestic_code; }
            // The domestic code appears in the domestic label and the foreign-mode header, so the
            // face is repainted with the current index.
            set { domestic_code = value; SetControlFace(Combo.SelectedIndex); }
        }

        public CurrencyEdit()
        {
            InitializeComponent();
            // ClearAll sets an empty code, so a new control starts in domestic mode; domestic_code
            // is still null here until Load sets it.
            ClearAll();
        }
        public void ClearAll()
        {
            CurrencyCode = String.Empty;
            CurrencyCount = 0;
            CurrencyRate = 0;
            DomesticAmount = 0;
            ForeignAmount = 0;
        }

        public event EventHandler OnDomesticAmountChange;
        public event EventHandler OnForeignAmountChange;
        public event EventHandler OnCurrencyListSearch;

        /// <summary>
        /// A zero rate is first replaced by 1 and written back into the rate box. Example: domestic
        /// 250, rate 25, count 1 gives foreign (250 / 25) * 1 = 10.
        /// </summary>
        public void CalcFromDomesticAmount()
        {
            if(txtKurz.Value == 0)
                txtKurz.Value = 1;

            txtSumaCM.Value = (txtSuma.Value / txtKurz.Value) * txtPocet.Value;
        }
        /// <summary>
        /// A zero count is written back as 1. Without a currency code or with a zero rate, the
        /// domestic amount is left as it was. Example: foreign 500, count 100, rate 25 gives 500 /
        /// 100 * 25 = 125; with count 1 it gives 500 * 25 = 12500. A count between 0 and 1 also
        /// takes the second branch.
        /// </summary>
        public void CalcFromForeignAmount()
        {
            if (txtPocet.Value == 0)
                txtPocet.Value = 1;

            if (txtMena.Text != String.Empty && txtKurz.Value != 0)
            {
                if (txtPocet.Value > 1)
                    txtSuma.Value = (txtSumaCM.Value / txtPocet.Value) * txtKurz.Value;
                else
                    txtSuma.Value = (txtSumaCM.Value * txtKurz.Value);
            }
        }
        /// <summary>
        /// Also runs when CalcFromForeignAmount writes the domestic amount, so in foreign mode the
        /// header follows every recomputation.
        /// </summary>
        void txtSuma_EditValueChanged(object sender, EventArgs e)
        {
            if (Combo.SelectedIndex == 1)
                PaintCMHeader();

            if (OnDomesticAmountChange!= null)
                OnDomesticAmountChange(sender, e);
        }
        void txtSumaCM_EditValueChanged(object sender, EventArgs e)
        {
            // The domestic amount is recomputed before OnForeignAmountChange is raised, so
            // listeners already see the new domestic value.
            CalcFromForeignAmount();

            if (OnForeignAmountChange != null)
                OnForeignAmountChange(sender, e);
        }
        void txtKurz_KeyDown(object sender, KeyEventArgs e)
        {
            // The sender passed on is the rate box and e is the original KeyEventArgs.
            if (e.KeyCode == Keys.F7 && OnCurrencyListSearch != null)
                OnCurrencyListSearch(sender, e);
        }

        #region CM UI management
        /// <summary>
        /// An index other than 0 or 1, such as -1, leaves the face untouched. In each mode the
        /// total label is moved to the row of the amount box that stays visible.
        /// </summary>
        void SetControlFace(int Index)
        {
            switch (Index)
            {
                case 0: // domestic
                    lblSuma.Text = ResHelper.GetString("exrates.total", domestic_code);
                    lblSuma.Top = txtSuma.Top;
                    txtSuma.Visible = true;
                    txtSumaCM.Visible = false;
                    txtMena.Visible = false;
                    txtPocet.Visible = false;
                    txtKurz.Visible = false;
                    label1.Visible = false;
                    label10.Visible = false;
                    label2.Visible = false;
                    txtHeader.Text = ResHelper.GetString("exrates.homecurrency");
                    break;
                case 1: // cudzie
                    lblSuma.Top = txtSumaCM.Top;
                    lblSuma.Text = ResHelper.GetString("exrates.totalforex");
                    txtSuma.Visible = false;
                    txtMena.Visible = true;
                    txtSumaCM.Visible = true;
                    txtPocet.Visible = true;
                    txtKurz.Visible = true;
                    label1.Visible = true;
                    label10.Visible = true;
                    label2.Visible = true;
                    PaintCMHeader();
                    break;
            }
        }
        void PaintCMHeader()
        {
            // Uses the box's formatted display text rather than its decimal value.
            txtHeader.Text = domestic_code + " " + txtSuma.Text;
        }
        void Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetControlFace(Combo.SelectedIndex);
        }
        void Combo_Closed(object sender, DevExpress.XtraEditors.Controls.ClosedEventArgs e)
        {

        }
        #endregion

        void txtMena_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F7)
            {
                // The date matches by day, so the time of day is ignored. Of several rates of the
                // day, the last entered (highest ID) is taken.
                AgendaDataContext dctx = CyvivioEnvironment.ActiveAgenda.DC;
                ExchangeRatesList row = dctx.ExchangeRatesListSet.Where(n =>
                    n.CurrencyIsoCode == CurrencyCode &&
                    n.RateDate.Value.Year == currency_date.Year &&
                    n.RateDate.Value.Month == currency_date.Month &&
                    n.RateDate.Value.Day == currency_date.Day &&
                    n.HomeCurrencyIsoCode == DomesticCurrencyCode).OrderByDescending(n => n.ID).FirstOrDefault();

                // With no matching row the count, rate and amounts stay unchanged.
                if (row != null)
                {
                    // A null Amount counts as 1. A null Rate gives 0, so the following
                    // CalcFromForeignAmount leaves the domestic amount unchanged.
                    CurrencyCount = row.Amount??1;
                    CurrencyRate = row.Rate ?? 0;
                    CalcFromForeignAmount();
                }
            }
        }

        void Translate()
        {
            // Resource strings replace the fixed designer texts of the labels and the code-box
            // tooltip.
            label2.Text = ResHelper.GetString("exrates.currency");
            label1.Text = ResHelper.GetString("exrates.amount");
            label10.Text = ResHelper.GetString("exrates.exrate");
            txtMena.ToolTip = ResHelper.GetString("exrates.f7tooltip");
            // Item order must stay home then foreign, because index 0 means domestic everywhere.
            // The chosen mode is kept: the designer's text matches no item in another language.
            int mode = Math.Max(Combo.SelectedIndex, 0);
            Combo.Properties.Items.Clear();
            Combo.Properties.Items.Add(ResHelper.GetString("exrates.homecurrency"));
            Combo.Properties.Items.Add(ResHelper.GetString("exrates.forex"));
            Combo.SelectedIndex = mode;
        }

        private void CurrencyEdit_Load(object sender, EventArgs e)
        {
            if (!DesignMode)
            {
                // The domestic code is set before Translate, so the total label built by
                // SetControlFace already contains it.
                DomesticCurrencyCode = CyvivioEnvironment.ActiveAgenda.CurrencyCode;
                Translate();
            }
        }
    }
}
