/*
 * Reads a comma-separated statement file line by line, turning each line into one
 * BankStatementItem and adding it to AData. Every line also sets the statement's global account,
 * so the last line's account is the one kept. Amounts are signed in the file; the sign sets the
 * direction and the stored value is made absolute. After all lines, Recalculate fills the
 * turnovers. On any exception, an error message is shown and false is returned, with already-added
 * items left in place.
 */
using System;
using Brimezo.Homebanking.Structures;
using Brimezo.SystemUtils;

namespace Brimezo.Homebanking.Homebank.SKK
{
    class HB_VUB : BaseBank
    {

        public HB_VUB()
            : base()
        {
            BankID = 1;
        }

        public override bool DoImport(BankStatement AData, Enumerates.eImportFormat AFormat, string ASourceFile)
        {
            base.DoImport(AData, AFormat, ASourceFile);
            switch (AFormat)
            {
                case Enumerates.eImportFormat.IMP_VUB_CDF:
                    return CDF_IMPORT(AData);
                default:
                    return false;
            }
        }

        private bool CDF_IMPORT(BankStatement AData)
        {
            int count;
            string buff;
            string separator;
            BankStatementItem statement_item;

            try
            {
                using (System.IO.StreamReader sr = new System.IO.StreamReader(SourceFile))
                {
                    count = 0;
                    separator = ",";

                    while ((buff = sr.ReadLine()) != null)
                    {
                        statement_item = new BankStatementItem();
                        // Both the date and the amount here are parsed with the current culture,
                        // so the expected text format depends on the machine's settings.
                        statement_item.StatementDate = Convert.ToDateTime(buff.CDItem(1, separator));
                        statement_item.Description = buff.CDItem(3, separator);
                        statement_item.DomesticValue = Convert.ToDecimal(buff.CDItem(6, separator));
                        statement_item.CurrencyCode = buff.CDItem(7, separator);
                        statement_item.VariableSymbol = buff.CDItem(8, separator);
                        statement_item.ConstantSymbol = buff.CDItem(9, separator);
                        statement_item.SpecificSymbol = buff.CDItem(10, separator);
                        statement_item.AddInformation = buff.CDItem(12, separator);
                        count++;
                        // The ID joins the format name, the running line count and the unpadded
                        // day, month and year; for example, count 2 on 14 Mar 2015 gives
                        // "IMP_VUB_CDF21432015".
                        statement_item.ID = Enumerates.eImportFormat.IMP_VUB_CDF.ToString() + Convert.ToString(count) 
                            + statement_item.StatementDate.Day.ToString() + statement_item.StatementDate.Month.ToString() + statement_item.StatementDate.Year.ToString();

                        // Zero counts as Debet, and the value is stored as an absolute amount only
                        // after the direction is taken.
                        if (statement_item.DomesticValue > 0)
                            statement_item.Direction = Enumerates.eBankDirection.Credit;
                        else
                            statement_item.Direction = Enumerates.eBankDirection.Debet;

                        statement_item.DomesticValue = Math.Abs(statement_item.DomesticValue);

                        // The bank code from field 5 is assigned before field 4 is parsed into the
                        // same account number.
                        statement_item.AccountNumber.BankCode = buff.CDItem(5, separator);
                        statement_item.AccountNumber.Parse(buff.CDItem(4, separator));
                        statement_item.AccountName = String.Empty;

                        // This runs on every line, so the global account reflects the last line
                        // read; the fixed bank code is set before Parse is called.
                        AData.GlobalAccount.BankCode = "0200";
                        AData.GlobalAccount.Parse(buff.CDItem(2, separator));

                        AData.AddItem(statement_item);
                    }
                }
            }
            catch (Exception e)
            {
                // The exception text is shown as detail, and false tells the caller that the
                // import did not finish.
                Brimezo.GUI.Messages.ShowMessage("Chyba pri načítavaní súboru!", GUI.MessageInfoType.Error, e.Message, string.Empty);
                return false;
            }

            AData.Recalculate();

            return true;
        }

    }
}
