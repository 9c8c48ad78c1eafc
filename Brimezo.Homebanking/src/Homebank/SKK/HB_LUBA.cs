/*
 * Reads a pipe-separated statement file line by line into a BankStatement, adding one item per
 * line. Every line also overwrites the statement-wide account number and statement number, so the
 * values from the last line are the ones kept. The sign of each amount sets the item's direction,
 * and the amount is then stored as an absolute value. Once every line has been read, Recalculate
 * totals the turnovers. Any exception shows an error message and returns false; items added before
 * the failure stay in AData, and their totals are not recalculated.
 */
using System;
using Brimezo.Homebanking.Structures;
using Brimezo.SystemUtils;

namespace Brimezo.Homebanking.Homebank.SKK
{
    class HB_LUBA : BaseBank
    {
        public HB_LUBA()
            : base()
        {
            BankID = 3;
        }

        /// <summary>
        /// Only IMP_LUBA_DLM is handled; any other format returns false after the base call has
        /// already stored the path.
        /// </summary>
        public override bool DoImport(BankStatement AData, Enumerates.eImportFormat AFormat, string ASourceFile)
        {
            base.DoImport(AData, AFormat, ASourceFile);
            switch (AFormat)
            {
                case Enumerates.eImportFormat.IMP_LUBA_DLM:
                    return DLM_IMPORT(AData);
                default:
                    return false;
            }
        }

        private bool DLM_IMPORT(BankStatement AData)
        {
            // A fresh en-US culture with user overrides disabled and a dot separator makes
            // "-12.50" parse the same way on any machine.
            System.Globalization.NumberFormatInfo numberFormat = new System.Globalization.CultureInfo("en-US", false).NumberFormat;
            numberFormat.NumberDecimalSeparator = ".";

            int count;
            string buff;
            string separator;
            BankStatementItem statement_item;
            String p;

            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(SourceFile))
                {
                    // The counter feeds the generated IDs. It is incremented for every line,
                    // including foreign payments whose ID comes from the file instead.
                    count = 0;
                    separator = "|";

                    while ((buff = sr.ReadLine()) != null)
                    {
                        statement_item = new BankStatementItem();
                        // Because this runs on every line, a multi-line file keeps the account,
                        // the fixed bank code and the statement number from its last line.
                        AData.GlobalAccount.Number = buff.CDItem(1, separator);
                        AData.GlobalAccount.BankCode = "3100";
                        AData.StatementNumber = buff.CDItem(3, separator);
                        AData.GlobalAccount.Prefix = String.Empty;
                        statement_item.CurrencyCode = buff.CDItem(5, separator);
                        p = buff.CDItem(6, separator);
                        // Field 6 is at least six digits, day then month then year, e.g.
                        // "05012015" becomes "05.01.2015"; a shorter value throws and aborts the
                        // import. The dotted date is read as day.month.year whatever the machine culture.
                        p = p.Substring(0, 2) + "." + p.Substring(2, 2) + "." + p.Substring(4);
                        // The four-digit year pattern is tried first, then the two-digit one. For
                        // example, "050115" becomes "05.01.15" and matches dd.MM.yy.
                        statement_item.StatementDate = DateTime.ParseExact(p, new string[] { "dd.MM.yyyy", "dd.MM.yy" }, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None);
                        // For example, "-12.50" parses to -12.50, gives Debet, and is then stored
                        // as 12.50. Zero also falls to Debet.
                        statement_item.DomesticValue = Convert.ToDecimal(buff.CDItem(8, separator), numberFormat);
                        if (statement_item.DomesticValue > 0)
                            statement_item.Direction = Enumerates.eBankDirection.Credit;
                        else
                            statement_item.Direction = Enumerates.eBankDirection.Debet;
                        statement_item.DomesticValue = Math.Abs(statement_item.DomesticValue);
                        p = buff.CDItem(9, separator);
                        // The type code in field 9 is matched case-insensitively to a fixed
                        // description, and unknown codes give an empty one. Because p is
                        // overwritten here, the ID check further down reads field 9 from buff
                        // again.
                        switch (p.ToUpper())
                        {
                            case "VNU":
                                p = "Vnútroštátna platba (medzibankové zúčtovanie cez clearingové centrum)";
                                break;
                            case "ZAH":
                                p = "Zahraničná platba";
                                break;
                            case "POK":
                                p = "Pokladničná (hotovostná) transakcia";
                                break;
                            case "ATM":
                                p = "Transakcia na bankomate (ATM)";
                                break;
                            case "POS":
                                p = "Transakcia na predajnom mieste (POS)";
                                break;
                            case "OST":
                                p = "Ostatná transakcia";
                                break;
                            default:
                                p = "";
                                break;
                        }
                        statement_item.Description = p;
                        statement_item.AccountNumber.Prefix = buff.CDItem(10, separator);
                        statement_item.AccountNumber.Number = buff.CDItem(11, separator);
                        statement_item.AccountNumber.BankCode = buff.CDItem(12, separator);
                        statement_item.ConstantSymbol = buff.CDItem(13, separator);
                        statement_item.VariableSymbol = buff.CDItem(14, separator);
                        statement_item.SpecificSymbol = buff.CDItem(15, separator);
                        statement_item.AccountName = String.Empty;
                        // Fields 16 and 17 are joined directly, with no separator between them.
                        statement_item.AddInformation = buff.CDItem(16, separator);
                        statement_item.AddInformation += buff.CDItem(17, separator);
                        count++;
                        // Foreign payments take their ID from field 18. All others combine the
                        // format name, the running count and the unpadded day, month and year; for
                        // example, count 3 on 5 Jan 2015 gives "IMP_LUBA_DLM3512015".
                        if (buff.CDItem(9, separator).ToUpper() == "ZAH")
                            statement_item.ID = buff.CDItem(18, separator);
                        else
                            statement_item.ID = Enumerates.eImportFormat.IMP_LUBA_DLM.ToString() + Convert.ToString(count) + statement_item.StatementDate.Day.ToString() + statement_item.StatementDate.Month.ToString() + statement_item.StatementDate.Year.ToString();

                        AData.AddItem(statement_item);
                    }
                }
            }
            catch (Exception e)
            {
                // The user sees the exception text as detail, and the caller gets false with no
                // recalculation.
                Brimezo.GUI.Messages.ShowMessage("Chyba pri načítavaní súboru!", GUI.MessageInfoType.Error, e.Message, string.Empty);
                return false;
            }

            // This is reached only when the whole file was read without an exception.
            AData.Recalculate();

            return true;
        }
    }
}
