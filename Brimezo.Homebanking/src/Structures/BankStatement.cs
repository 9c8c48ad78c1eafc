/*
 * Holds one bank statement: the header values and the list of items. Importers add items through
 * AddItem and then call Recalculate, which rebuilds the debit and credit turnovers from those
 * items. Start and final balances are only set from outside; nothing here changes them. A new
 * statement starts with zero totals, an empty account and a GUID-based statement number that
 * importers may overwrite.
 */
using System;
using System.Collections.Generic;

using Brimezo.SystemUtils;
using Brimezo.Homebanking.Structures;
using Brimezo.Homebanking.Homebank.SKK;

namespace Brimezo.Homebanking.Structures
{
    public class BankStatement
    {
        private decimal start_balance;
        private decimal final_balance;
        private decimal debet_turnovers;
        private decimal credit_turnovers;
        private string statement_number;
        private AccountNumber global_account;
        /// <summary>
        /// This is a public field, so code can add to the list directly, skipping the null check in
        /// AddItem, or replace it outright.
        /// </summary>
        public List<BankStatementItem> items;

        public decimal StartBalance
        {
            get
            {
                return start_balance;
            }
            set
            {
                start_balance = value;
            }
        }

        public decimal FinalBalance
        {
            get
            {
                return final_balance;
            }
            set
            {
                final_balance = value;
            }
        }

        public decimal DebetTurnovers
        {
            get
            {
                return debet_turnovers;
            }
            set
            {
                debet_turnovers = value;
            }
        }

        public decimal CreditTurnovers
        {
            get
            {
                return credit_turnovers;
            }
            set
            {
                credit_turnovers = value;
            }
        }

        public String StatementNumber
        {
            get
            {
                return statement_number;
            }
            set
            {
                statement_number = value;
            }
        }

        public AccountNumber GlobalAccount
        {
            get
            {
                return global_account;
            }
            set
            {
                global_account = value;
            }
        }

        public void AddItem(Structures.BankStatementItem Item)
        {
            // A null item throws, which the importers' catch blocks report as a failed import.
            if (Item == null)
                throw new Exception("BankStatementError: null reference item!");
            items.Add(Item);
        }

        public Int64 Count()
        {
            return items.Count;
        }

        /// <summary>
        /// Both totals restart at zero, so calling this again does not double-count. A reversed
        /// debit adds to credits and a reversed credit adds to debits; other directions are
        /// ignored. For example, Credit 100, Debet 30 and StornoDebet 5 give credits of 105 and
        /// debits of 30.
        /// </summary>
        public void Recalculate()
        {
            debet_turnovers = 0;
            credit_turnovers = 0;
            foreach (BankStatementItem item in items)
            {
                switch (item.Direction)
                {
                    case Enumerates.eBankDirection.Credit:
                    case Enumerates.eBankDirection.StornoDebet: 
                        credit_turnovers += item.DomesticValue;
                        break;
                    case Enumerates.eBankDirection.Debet:
                    case Enumerates.eBankDirection.StornoCredit:
                        debet_turnovers += item.DomesticValue;
                        break;
                }
            }
        }

        public BankStatement()
	    {
            global_account = new AccountNumber();
            items = new List<BankStatementItem>();
            
            start_balance = 0;
            final_balance = 0;
            debet_turnovers = 0;
            credit_turnovers = 0;
            // The default number comes from a new GUID, so each statement has its own value until
            // an importer sets one from the file.
            statement_number = Guid.NewGuid().Pure();
	    }
        
    }
}
