using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using Brimezo.Resources;
using Brimezo.Application.Flow.BaseBusinessObjects;
using Brimezo.SystemUtils;

namespace Brimezo.Application.Flow.Controls
{
    /// <summary>
    /// Combo, ktorý je napojený na BusinessObjekt.
    /// Každé volanie LoadFromBusinessObject nalinkuje datasource celkom od začiatku a <br/>
    /// zavolá Properties.ForceInitialize().
    /// <br/>
    /// Datasource je v ComboBoxe RepositoryItem.DataSource. Dodá ho externá metóda cez event OnBindingDataSource,
    /// a ak nie je napojená, naplní sa z GetLoadedData v EntityBusinessObject.
    /// <br/><br/>
    /// Použitie: 
    /// - LoadFromBusinessObject
    /// - SetValue alebo SetValueByField
    /// - GetValue
    /// 
    /// </summary>
    public class BOLookUpCombo :  LookUpEdit
    {
        /// <summary>
        /// The business object type is set by LoadFromBusinessObject and must derive from
        /// EntityBusinessObject with a parameterless constructor, since the buttons and the
        /// fallback binding create it through Activator.
        /// </summary>
        private Type bo_object;
        private string mainfield, valuefield;

        #region EventArgs declarations           

        public class BoLookEventArgs : EventArgs
        {
            public BoLookEventArgs()
            {
                MainFieldName = String.Empty;
                ValueFieldName = String.Empty;
                Value = null;
            }
            public string MainFieldName { get; set; }
            public string ValueFieldName { get; set; }
            public object Value { get; set; }
        }

        /// <summary>
        /// Tento event args je pre tvorbu METODY(na externom BO) na pretazenie zdroja dat
        /// </summary>
        public class BoLookBindingEventArgs : EventArgs
        {
            public LookUpEdit Combo { get; set; }
            public Type BizObjectType { get; set; }
        }
        #endregion

        #region Inicializacia

        public BOLookUpCombo()
        {
            BuildButtons();
            // Every EditValue change, including one made by SetValue or by the Plus and Ellipsis
            // buttons, raises OnItemChangeEvent.
            base.EditValueChanged += new EventHandler(BOLookUpCombo_EditValueChanged);
            this.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(Properties_ButtonClick);
            this.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
        }

        #region Eventy

        public event EventHandler<BoLookEventArgs> OnItemChangeEvent;
            
        public event EventHandler<BoLookBindingEventArgs> OnBindingDataSource;

        public event EventHandler<EventArgs> OnLoad;
        #endregion

        /// <summary>
        /// Inicializuje tlacidla pre kombo
        /// </summary>
        private void BuildButtons()
        {
            // Clearing first lets SetAsStandardCombo rebuild the buttons without duplicates after
            // SetAsInfo removed them.
            this.Properties.Buttons.Clear();
            // Properties_ButtonClick tells the buttons apart by Kind, so each predefined kind may
            // appear only once.
            EditorButton addbtn = new EditorButton(ButtonPredefines.Plus) { Enabled = true };
            this.Properties.Buttons.Add(addbtn);
            EditorButton selbtn = new EditorButton(ButtonPredefines.Ellipsis) { Enabled = true };
            this.Properties.Buttons.Add(selbtn);
            EditorButton menubtn = new EditorButton(ButtonPredefines.Combo) { Enabled = true };
            this.Properties.Buttons.Add(menubtn);
        }

        /// <summary>
        /// Tu by sme mali implementovat translate z resources
        /// </summary>
        public virtual void Translate()
        {
            this.Properties.NullText = ResHelper.GetString("global.selectitem");
        }

        /// <summary>
        /// Odpali externy event s novou hodnotou
        /// </summary>
        private void BOLookUpCombo_EditValueChanged(object sender, EventArgs e)
        {
            if (this.OnItemChangeEvent != null)
            {
                BoLookEventArgs BArgs = new BoLookEventArgs()
                {
                    MainFieldName = this.mainfield,
                    ValueFieldName = this.valuefield,
                    Value = this.EditValue
                };
                this.OnItemChangeEvent(sender, BArgs);
            }
        }

        /// <summary>
        /// Nastavi combobox ako informaciu - tj readonly
        /// </summary>
        public void SetAsInfo()
        {
            this.Properties.ShowDropDown = ShowDropDown.Never;
            this.Properties.ReadOnly = true;
            this.Properties.AllowFocused = false;
            this.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
            // With no buttons left, the new, select and drop-down actions cannot be reached while
            // the combo is in info mode.
            this.Properties.Buttons.Clear();
        }

        /// <summary>
        /// Vrati combobox do standardu co sa tyka konfigurovatelneho Read Only.
        /// </summary>
        public void SetAsStandardCombo()
        {
            this.Properties.ShowDropDown = ShowDropDown.SingleClick;
            this.Properties.ReadOnly = false;
            this.Properties.AllowFocused = true;
            this.Properties.TextEditStyle = TextEditStyles.Standard;
            this.BuildButtons();
        }

        /// <summary>
        /// Nastaví combo podľa zadaných sprostredkujúcich atributov
        /// </summary>
        /// <param name="ComboFieldName">
        /// Field, ktorý sa má zobrazovať v comboboxe
        /// </param>
        /// <param name="ValueFieldName">
        /// Field, ktorý sa bude dosádzať ako edit value
        /// </param>
        public void LoadFromBusinessObject(Type BusinessObjectType, string ComboFieldName, string ValueFieldName)
        {
            // At design time no business object is created, so the designer never touches the
            // database.
            if ((this.Site != null) && (this.Site.DesignMode))
                return;

            // The type and field names are stored before binding because FireBindingEvent and the
            // button handlers read them.
            bo_object = BusinessObjectType;
            mainfield = ComboFieldName;
            valuefield = ValueFieldName;

            // zaisti prepojenie databazy dat na control
            FireBindingEvent();

            // definicie
            this.Properties.DisplayMember = mainfield;
            this.Properties.ValueMember = valuefield;
            // Columns are cleared on every load, so ShowColumn must be called after
            // LoadFromBusinessObject or its columns are lost.
            this.Properties.Columns.Clear();

            // loc
            Translate();
        }

        private void FireBindingEvent()
        {
            // An external handler takes over binding completely; it is expected to set the
            // DataSource on the Combo it receives.
            if (this.OnBindingDataSource != null)
            {
                BoLookBindingEventArgs BArgs = new BoLookBindingEventArgs()
                {
                    Combo = this,
                    BizObjectType = bo_object
                };
                this.OnBindingDataSource(this, BArgs);
                this.Properties.ForceInitialize();
            }
            else // nemame externu metodu - robime to naslepo z triedy EntityBusinessObject
            {
                // The business object is disposed right after GetLoadedData, so the returned data
                // must remain usable without it.
                using (EntityBusinessObject BObj = (EntityBusinessObject)Activator.CreateInstance(bo_object))
                {
                    this.Properties.DataSource = BObj.GetLoadedData();
                    this.Properties.ForceInitialize();
                }
            }
        }

        /// <summary>
        /// Prida column, ktory bude viditelny v dropdowne.
        /// Cize NIE v comboboxe.
        /// </summary>
        /// <param name="FieldName"></param>
        public void ShowColumn(string FieldName)
        {
            // An empty caption makes the column use its default caption.
            this.ShowColumn(FieldName, String.Empty);
        }

        /// <summary>
        /// Prida column, ktory bude viditelny v dropdowne.
        /// Cize NIE v comboboxe.
        /// </summary>
        /// <param name="FieldName"></param>
        /// <param name="AlternateCaption"></param>
        public void ShowColumn(string FieldName, string AlternateCaption)
        {
            LookUpColumnInfo col;
            if (!String.IsNullOrEmpty(AlternateCaption))
            {
                // The 0 is the column width passed to LookUpColumnInfo.
                col = new LookUpColumnInfo(FieldName, 0, AlternateCaption);
                this.Properties.Columns.Add(col);
                return;
            }
            col = new LookUpColumnInfo(FieldName);
            this.Properties.Columns.Add(col);
        }
        #endregion


        #region metody

        public object GetValue()
        {
            return this.GetValue(valuefield);
        }
        public bool IsNotSelected()
        {
            // Convert.ToInt64 runs before the null check; null converts to 0, so an empty
            // selection counts as not selected, but a non-numeric value throws.
            return (Convert.ToInt64(this.GetValue())==0 || (this.GetValue()==null) );
        }

        public object GetValue(string fieldName)
        {
            if (String.IsNullOrEmpty(fieldName))
                return null;
            // The value is read from the currently selected row, so with nothing selected the
            // result depends on GetColumnValue.
            if (!this.DesignMode)
                return this.GetColumnValue(fieldName);
            else
                return null;
        }

        public object CaptionValue { get { return this.GetColumnValue(mainfield); } }

        public void SetValue(object value)
        {
            this.EditValue = value;
        }

        public void SetValueByField(string fieldName, object value)
        {
            // When the field is not the value field, the value is used as a key to find the row
            // and that row's fieldName cell becomes the EditValue; if no row matches, nothing
            // changes.
            if (fieldName == valuefield)
                this.SetValue(value);
            else
            {
                // musi sa premietnut z jednej bunky na druhú
                object row = this.Properties.GetDataSourceRowByKeyValue(value);
                if (row != null)
                {
                    object cValue = row.GetObjectValue(fieldName);
                    SetValue(cValue);
                }
            }
        }
        #endregion


        #region Events
        private void Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Kind)
            {
                case ButtonPredefines.Plus: // NEW
                    { 
                        using (EntityBusinessObject BObj = (EntityBusinessObject)Activator.CreateInstance(bo_object))
                        {
                            // The list focuses its last row after the add; that row is the new one
                            // only if the list did not hold it before. A new row that the list or
                            // the combo does not show leaves the combo as it was.
                            object[] listed = ((System.Collections.IEnumerable)BObj.GetLoadedData()).Cast<object>().Select(n => n.GetObjectValue(valuefield)).ToArray();
                            // Rebinding and selection happen only when the add succeeds; a
                            // cancelled dialog leaves the combo as it was.
                            if (BObj.PerformAddNew())
                            {
                                // rebind aktualizacia combecka na novu hodnotu, vratane dat
                                this.FireBindingEvent();
                                object value = BObj.FRM.SelectedRowId() == 0 ? null : BObj.LoadCurrentRow().GetObjectValue(valuefield);
                                if (!listed.Contains(value) && this.Properties.GetDataSourceRowByKeyValue(value) != null)
                                    this.EditValue = value;
                            }
                        }                        
                    }
                    break;
                case ButtonPredefines.Ellipsis: // SELECT
                    {
                        using (EntityBusinessObject BObj = (EntityBusinessObject)Activator.CreateInstance(bo_object))
                        {
                            // Same as Plus: reload first, then take the key of the chosen row.
                            if (BObj.ShowListForSelect())
                            {
                                this.FireBindingEvent();
                                object RowData = BObj.LoadCurrentRow();
                                this.EditValue = RowData.GetObjectValue(valuefield);
                            }
                        }
                    }
                    break;
                case ButtonPredefines.Combo:
                    {
                        this.DoShowPopup();
                    }
                    break;
            }
        }
        #endregion
        


    }
}
