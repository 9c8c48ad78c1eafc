/*
 * Fills the combo with twelve localized month names carrying the values 1 to 12, blocks typing,
 * and preselects the current month.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.ComponentModel;
using Brimezo.Resources;

namespace Brimezo.GUI.Controls
{
    public sealed class MonthCombo : ComboboxEx
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int Month
        {
            get
            {
                // This needs a selection. With none, ItemData is null and the unboxing cast
                // throws.
                return (int)this.ItemData;
            }
            set
            {
                // The value is matched by its text, so 5 selects May. A number outside 1 to 12
                // leaves the selection unchanged.
                this.SelectIndexByItemData(value);
            }
        }

        protected override void OnLoaded()
        {
            base.OnLoaded();
            // Clearing first keeps a repeated load from adding a second set of months.
            this.Properties.Items.Clear();
            // Only the listed months can be chosen, so the value cast stays valid.
            this.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.AddItem(ResHelper.GetString("app.january"), 1);
            this.AddItem(ResHelper.GetString("app.february"), 2);
            this.AddItem(ResHelper.GetString("app.march"), 3);
            this.AddItem(ResHelper.GetString("app.april"), 4);
            this.AddItem(ResHelper.GetString("app.may"), 5);
            this.AddItem(ResHelper.GetString("app.june"), 6);
            this.AddItem(ResHelper.GetString("app.jule"), 7);
            this.AddItem(ResHelper.GetString("app.august"), 8);
            this.AddItem(ResHelper.GetString("app.september"), 9);
            this.AddItem(ResHelper.GetString("app.october"), 10);
            this.AddItem(ResHelper.GetString("app.november"), 11);
            this.AddItem(ResHelper.GetString("app.december"), 12);
            // This must come after the items are added, because the selection is found by
            // searching them.
            this.Month = DateTime.Now.Month;
        }
    }
}
