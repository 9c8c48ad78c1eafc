/*
 * Accepts only the IMP_SLSP_DATA format and passes the statement to a new Databanking reader; the
 * base call stores SourceFile first, and every other format returns false.
 */
using Brimezo.Homebanking.Structures;

namespace Brimezo.Homebanking.Homebank.SKK
{
    class HB_SLSP : BaseBank
    {
        public HB_SLSP()
            : base()
        {
            BankID = 2;
        }

        public override bool DoImport(BankStatement AData, Enumerates.eImportFormat AFormat, string ASourceFile)
        {
            base.DoImport(AData, AFormat, ASourceFile);
            switch (AFormat)
            {
                case Enumerates.eImportFormat.IMP_SLSP_DATA:
                    return new Databanking().ReadVypis(AData);
                default:
                    return false;
            }
        }
    }
}
