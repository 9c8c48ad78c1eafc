using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace Brimezo.Application.Flow.Controls
{
    public partial class ConstantSymbolPresenter : XtraUserControl
    {
        /// <summary>
        /// Builds the constant symbol editor: the code, typed or picked from the list of symbols.
        /// </summary>
        public ConstantSymbolPresenter()
        {
            InitializeComponent();
        }

        #region Properties

        [Category("Symbol")]
        public string ConstantSymbol
        {
            get { return txtKS.Text; }
            set { txtKS.Text = value; }
        }

        #endregion

        #region Events

        private void txtKS_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The symbol changes only if the user confirms a selection, and it is then set to the
            // row's Code column.
            using (Brimezo.Application.Flow.AgendaBusinessObjects.boConstantSymbols oSymbols = new Brimezo.Application.Flow.AgendaBusinessObjects.boConstantSymbols())
            {
                if (oSymbols.ShowListForSelect())
                {
                    object oRow = oSymbols.LoadCurrentRow();
                    txtKS.Text = Brimezo.SystemUtils.Values.GetStringValue(oRow, "Code");
                }
            }
        }

        #endregion Events
    }
}
