using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Class FieldsSettings is inherited from List[FieldSetting]. It contains methods and props 
    /// for creating individual settigns for GridView fields. A generic GridView compoments has own
    /// custom methods for column adding, that ensures, that it will appear in ColumnChooser and
    /// will also hold all the additional settings for FormatGridViewCompoment. Use a child of this
    /// class referenced from child of FormatGridViewCompoment to set up each speciffic field in 
    /// your DataGridControl. Use its methods for setting of individualz properties you need
    /// for your DataGridView.
    /// </summary>
    public class FieldsSettings : List<FieldSetting>
    {
        #region DefineColumn methods

        /// <summary>
        /// This method gives you possibility to set up every important aspect you may need. It creates
        /// the FieldSetting object and add it to the Collection. Use this for datatype, that have no special
        /// settings connected.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="Format">Specifies type of format. Must be set (irregardles of which one you choose), 
        /// if you use some grouping in particular cell or you need to sort it descending</param>
        /// <param name="SortMode">Specifies if the generic method to sort by this column should change colors of rows in grisview as for sorted or random sorting</param>
        /// <param name="CurrencyBinding">If the content of the cell should be based by the value of its curency, the indentifier of the (sub)account must be added</param>
        /// <param name="MinWidth">Minimal visible width on display in Gridview, it can be manually set only once, after first change, it becomes user settigns</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl,
            FormatCType Format, ColumnSortOrder SortMode, eCurrencyBinder CurrencyBinding, int MinWidth)
        {
            // Every DefineColumn overload ends here. Items are appended in call order, whatever
            // Position says, and the same FieldName can be added twice because nothing checks for
            // duplicates.
            FieldSetting item = new FieldSetting(FieldName, Position, Visible, Format, Caption, Ctrl, SortMode, CurrencyBinding, MinWidth);
            this.Add(item);
        }
        
        /// <summary>
        /// Creates the FieldSetting object for a contact column and adds it to the Collection together with its address target.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="AddressTarget">In Cyvivio we offer address information for RepositoryItemContactItemEditLookUp control. But it has not a reference to any subject with address. 
        /// Use this parameter and set up a name of table or viewname, that uses an identical structure in AddressField, Region and City tables</param>
        public void DefineContactColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl,
            AddressFieldTarget AddressTarget)
        {
            // Contact columns always get no format, no sort mode, no currency binding and a
            // minimum width of 0. Only the address target set below tells them apart from a plain
            // column.
            FieldSetting item = new FieldSetting(FieldName, Position, Visible, FormatCType.fctNone, Caption, Ctrl, ColumnSortOrder.None, eCurrencyBinder.ecbNone, 0);
            // The address target is set after construction because the FieldSetting constructor
            // takes no address argument. A later change must keep this assignment before the Add
            // call only if something reads the list at the moment of adding.
            item.AddressField = AddressTarget;
            this.Add(item);
        }

        /// <summary>
        /// In Cyvivio we offer an information about holders of the account for RepositoryItemAccountItemEditLookUp control. But it has not a reference to any subject with account information. 
        /// Let the user know exactly, which kind of account does be served in control, or which folks hold it.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="AccountTarget">Let the user know exactly, which kind of account does be served in control</param>
        public void DefineAccountColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl,
            AccountFieldTarget AccountTarget)
        {
            // Account columns take the same fixed defaults as contact columns: no format, no sort
            // mode, no currency binding and a minimum width of 0.
            FieldSetting item = new FieldSetting(FieldName, Position, Visible, FormatCType.fctNone, Caption, Ctrl, ColumnSortOrder.None, eCurrencyBinder.ecbNone, 0);
            item.AccountField = AccountTarget;
            this.Add(item);
        }

        /// <summary>
        /// Some entity in app, holds identifier of the other entity or group of entities, where can be this value looked up. Therefore
        /// we needed to implement this logic here.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="ValueFrom">It says, where to look up the value. Always put down whether the values dont come from some list or from some table or view.</param>
        public void DefineLookUpColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl, LookUpComboValueFrom ValueFrom)
        {
            // Lookup columns take the same fixed defaults. The only extra setting is where the
            // value is looked up from.
            FieldSetting item = new FieldSetting(FieldName, Position, Visible, FormatCType.fctNone, Caption, Ctrl, ColumnSortOrder.None, eCurrencyBinder.ecbNone, 0);
            item.LookUpValueFrom = ValueFrom;
            this.Add(item);
        }

        /// <summary>
        /// This method gives you possibility to set up every important aspect you may need. It creates
        /// the FieldSetting object and add it to the Collection. Use this only when there are no special
        /// settings connected.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="Format">Specifies type of format. Must be set (irregardles of which one you choose), 
        /// if you use some grouping in particular cell or you need to sort it descending</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl, FormatCType Format)
        {
            // This overload defaults to no sort mode, no currency binding and a minimum width of
            // 0. For example, DefineColumn("Amount", true, 2, "Amount", ctrl, FormatCType.fctNone)
            // is the same as the full overload with ColumnSortOrder.None, eCurrencyBinder.ecbNone
            // and 0.
            DefineColumn(FieldName, Visible, Position, Caption, Ctrl, Format, ColumnSortOrder.None, eCurrencyBinder.ecbNone, 0);
        }
        /// <summary>
        /// This method is for cases, where the cell is important for its curency binding. The column is formatted as currency.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="CurrencyBinding">If the content of the cell should be based by the value of its curency, the indentifier of the (sub)account must be added</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl, eCurrencyBinder CurrencyBinding)
        {
            // Passing a currency binding always forces the currency format. This overload cannot
            // combine a currency binding with any other format, so use the full overload for that.
            DefineColumn(FieldName, Visible, Position, Caption, Ctrl, FormatCType.fctCurrency, ColumnSortOrder.None, CurrencyBinding, 0);
        }

        /// <summary>
        /// This method gives you possibility to set up every important aspect you may need. It creates
        /// the FieldSetting object and add it to the Collection. Use this only when there are no special
        /// settings connected.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl)
        {
            // This overload has no format, so by the Format note above the column should not be
            // used for grouping or descending sorting.
            DefineColumn(FieldName, Visible, Position, Caption, Ctrl, FormatCType.fctNone, ColumnSortOrder.None, eCurrencyBinder.ecbNone, 0);
        }

        /// <summary>
        /// Defines a display-only column with no card control, such as a name read from a related
        /// record or a value the business object keeps in the form cache.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption)
        {
            DefineColumn(FieldName, Visible, Position, Caption, null);
        }

        /// <summary>
        /// This is needed for sorting, mainly numeric. 
        /// This method gives you possibility to set up every important aspect you may need. It creates
        /// the FieldSetting object and add it to the Collection. Use this only when there are no special
        /// settings connected.
        /// </summary>
        /// <param name="FieldName">As string. Name of the field in underlaying Mssql table or field in the entity class.</param>
        /// <param name="Visible">As boolean. Initial value whether the column should appear in ColumnChooser or not.</param>
        /// <param name="Position">As integer. Initial position of column in DataGridview collection</param>
        /// <param name="Caption">As string. Title that should appear in ColumnHeader in the GrisControl.</param>
        /// <param name="Ctrl">As reference to the child driven from FormatGridViewCompoment. In this part, you specify, with reference to methods of FormatGridViewCompoment, 
        /// how the cintent of cell in the GridView should be shown. It is reference to so-called row editor and means, that the cell
        /// itself will behave like the control in FormatGridViewCompomnet informs.</param>
        /// <param name="Format">Specifies type of format. Must be set (irregardles of which one you choose), 
        /// if you use some grouping in particular cell or you need to sort it descending</param>
        /// <param name="SortMode">Specifies if the generic method to sort by this column should change colors of rows in grisview as for sorted or random sorting</param>
        public void DefineColumn(string FieldName, bool Visible, int Position, string Caption, Control Ctrl, FormatCType Format, ColumnSortOrder SortMode)
        {
            // This overload sets a format and sort mode but no currency binding and a minimum
            // width of 0.
            DefineColumn(FieldName, Visible, Position, Caption, Ctrl, Format, SortMode, eCurrencyBinder.ecbNone, 0);
        }
        #endregion
        
        #region Setup methods        
        /// <summary>
        /// All the setters below change only the first item whose FieldName matches exactly, with
        /// case counted. A duplicate defined later keeps its old values, and a name that is not
        /// found is silently ignored.
        /// </summary>
        public void SetGroupField(string FieldName)
        {
            foreach (FieldSetting item in this)
            {
                if (item.FieldName ==FieldName)
                {
                    // This only sets a flag on the setting. Nothing here groups the grid; whatever
                    // reads the settings has to apply it.
                    item.IsGroup = true;
                    break;
                }
            }
        }

        /// <summary>
        /// This overwrites the width given at definition time, including the 0 that the contact,
        /// account and lookup overloads always pass.
        /// </summary>
        public void SetMinWidth(string FieldName, int MinimalWidth)
        {
            foreach(FieldSetting item in this)
            {
                if (item.FieldName ==FieldName)
                {
                    item.MinWidth = MinimalWidth;
                    break;
                }
            }
        }

        /// <summary>
        /// There is no way back here: this only ever sets the flag to true.
        /// </summary>
        public void SetVisibleInCustomization(string FieldName)
        {
            foreach(FieldSetting item in this)
            {
                if (item.FieldName ==FieldName)
                {
                    item.VisibleInCustomization = true;
                    break;
                }
            }
        }

        /// <summary>
        /// As with the other setters, this only marks the first matching item, and a name that does
        /// not match changes nothing.
        /// </summary>
        public void DisconnectField(string FieldName)
        {
            foreach (FieldSetting item in this)
            {
                if (item.FieldName == FieldName)
                {
                    item.DisconnectedMode = true;
                    break;
                }
            }
        }
        #endregion
    }
}
