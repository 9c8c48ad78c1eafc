namespace Brimezo.Application.Flow.Controls
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Brimezo.GUI.Controls;
    using Brimezo.DataAccess.EntityModels.Agenda;
    using System.Linq;
    using Brimezo.Resources;

    /// <summary>
    /// User control to host and show a comboxbox with currencies
    /// </summary>
    public class CurrencyCombo : ComboboxEx
    {
        /// <summary>
        /// Loads the currencies to show in the custom combobox.
        /// </summary>
        public void LoadItems()
        {
            // Cleared first so no agenda leaves an empty list, not stale items.
            this.Properties.Items.Clear();
            if (!CyvivioEnvironment.IsAgenda) return;

            // Grouping yields each currency code once, even with several rates, counting only
            // rates against the active agenda's currency.
            List<string> Currencies = CyvivioEnvironment.ActiveAgenda
                .DC.ExchangeRatesListSet
                .Where(n => n.HomeCurrencyIsoCode == CyvivioEnvironment.ActiveAgenda.CurrencyCode)
                .GroupBy(n => n.CurrencyIsoCode)
                .Select(g => g.Max(x => x.CurrencyIsoCode))
                .ToList();

            foreach (string sCurrency in Currencies)
            {
                this.AddItem(sCurrency, sCurrency);
            }
        }
    }
}
