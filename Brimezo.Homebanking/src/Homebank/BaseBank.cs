/*
 * Holds the bank id and the source and destination file paths that the bank-specific importers and
 * exporters share. Subclasses override DoImport or DoExport, call the base version first so the
 * path is stored and null data is rejected, and then pick a routine by format. The base versions
 * themselves do no work beyond that and return true.
 */
using System;
using Brimezo.Homebanking.Structures;
using Brimezo.Homebanking.Homebank.SKK;

namespace Brimezo.Homebanking.Homebank
{
    class BaseBank
    {

        private int bank_id;
        private string dest_file;
        private string source_file;

        public int BankID
        {
            get { return bank_id; }
            set { bank_id = value; }
        }

        public string DestFile
        {
            get { return dest_file; }
            set { dest_file = value; }
        }

        public string SourceFile
        {
            get { return source_file; }
            set { source_file = value; }
        }

        public string BankName
        {
            // The name is looked up from EBankingManager on every read, so it follows whatever
            // BankID currently holds.
            get { return EBankingManager.BankName(bank_id); }
        }

        public BaseBank()
        {

        }

        public virtual bool DoExport(Draft AData, Enumerates.eExportFormat AFormat, string ADestinationFile)
        {
            // The path is stored before the null check, so even a call that throws leaves DestFile
            // changed.
            DestFile = ADestinationFile;
            if (AData == null)
                throw new Exception("DoExport: AData abstract error!");
            return true;
        }

        public virtual bool DoImportCurList(CurList AData, DateTime ADate)
        {
            return true;
        }

        public virtual bool DoImport(BankStatement AData, Enumerates.eImportFormat AFormat, string ASourceFile)
        {
            // Subclass readers open SourceFile rather than their parameter, so this assignment
            // must happen before they run.
            SourceFile = ASourceFile;
            if (AData == null)
                throw new Exception("DoImport: AData abstract error!");
            return true;
        }

    }
}
