/*
 * Maps the program's bank and format codes to display names, fills editor combo boxes with them,
 * and routes work to per-bank classes. GetCurrencyList picks an exchange-rate importer and
 * ReadBankStatement picks a statement importer; each returns that importer's result, or false for
 * a bank it does not handle. The rate importers fetch their data through HttpMethodEx, which
 * downloads a URL into a string. The integer stored in the format combo is the eImportFormat value
 * that ReadBankStatement casts back, so those numbers must agree. Every member is static and no
 * state is kept between calls.
 */
using System;
using System.IO;
using System.Text;
using System.Net;

using DevExpress.XtraEditors.Repository;

using Brimezo.SystemUtils;
using Brimezo.Homebanking;
using Brimezo.Homebanking.Structures;
using Brimezo.Homebanking.Homebank.SKK;
using Brimezo.Homebanking.Homebank.CZK;
using Brimezo.Homebanking.Homebank.ECB;

namespace Brimezo.Homebanking
{
    public class Enumerates
    {
        public enum eChargeRealisation { Normal, Express, Cheque };
        public enum eBankDirection { Credit, Debet, StornoCredit, StornoDebet};
        public enum eFeePayer { BEN, SHA, OUR };

        /// <summary>
        /// Both format enums start at 1, so an item value of 0 matches no format.
        /// </summary>
        public enum eImportFormat {IMP_VUB_CDF = 1, IMP_SLSP_DATA, IMP_LUBA_DLM};
        public enum eExportFormat {EXP_VUB_CDF = 1, EXP_SLSP_DATA};
    }

    public class eBankID
    {
        public const int VUB = 1;
        public const int SLSP = 2;
        public const int LUBA = 3;
        public const int NBS = 4;
        public const int CNB = 5;
        public const int ECB = 6;
    }

    public class EBankingManager
    {
        /// <summary>
        /// Any code not listed gives an empty string.
        /// </summary>
        public static string BankName(int Bank)
        {
            switch (Bank)
            {
                case eBankID.VUB : return "VÚB, a. s.";
                case eBankID.CNB: return "Česká národní banka";
                case eBankID.NBS : return "Slovenská národná banka";
                case eBankID.SLSP : return "SLSP, a. s.";
                case eBankID.LUBA : return "Ľudová banka, a. s.";
                case eBankID.ECB : return "European Central Bank";
                default: return string.Empty;
            }
        }

        public static string ImpFrmName(Enumerates.eImportFormat ImpFrm)
        {
            switch (ImpFrm)
            {
                case Enumerates.eImportFormat.IMP_VUB_CDF : return "CDF";
                case Enumerates.eImportFormat.IMP_SLSP_DATA : return "Databanking";
                case Enumerates.eImportFormat.IMP_LUBA_DLM: return "DLM";
                default: return string.Empty;
            }
        }

        public static string ExpFrmName(Enumerates.eExportFormat ExpFrm)
        {
            switch (ExpFrm)
            {
                case Enumerates.eExportFormat.EXP_VUB_CDF: return "CDF";
                case Enumerates.eExportFormat.EXP_SLSP_DATA: return "Databanking";
                default: return string.Empty;
            }
        }

        /// <summary>
        /// Existing items are cleared first. Only the three statement banks are listed, in the
        /// order LUBA, SLSP, VUB. The literals 3, 2 and 1 equal the eBankID constants, so both must
        /// change together.
        /// </summary>
        public static void FillCmbBanka(Brimezo.GUI.Controls.ComboboxEx ACombo)
        {
            ACombo.Properties.Items.Clear();
            ACombo.AddItem(BankName(3), 3);
            ACombo.AddItem(BankName(2), 2);
            ACombo.AddItem(BankName(1), 1);            
        }

        /// <summary>
        /// Sends one request with the given verb and returns the response body in AData. It gives
        /// false when the URL is malformed, the request fails or reading fails; other exception
        /// types reach the caller. AData is emptied first and is assigned only after a full read,
        /// so on failure it holds an empty string.
        /// </summary>
        internal static bool HttpMethodEx(string AMethod, string AURL, ref string AData)
        {
            AData = string.Empty;

            HttpWebResponse resp = null;
            StreamReader sr = null;
            string sLine = string.Empty;
            try
            {
                HttpWebRequest request = (HttpWebRequest) WebRequest.Create(AURL);
                request.Method = AMethod;
                resp = (HttpWebResponse) request.GetResponse();

                Stream respStream = resp.GetResponseStream();
                sr = new StreamReader(respStream);

                StringBuilder sb = new StringBuilder();

                // Each line is written with a line break after it, and the final null read still
                // adds one, so the text ends with an extra empty line. An empty body yields a
                // single line break.
                sLine = sr.ReadLine();
                sb.Append(sLine);
                sb.AppendLine();

                while (sLine != null)
                {                    
                    sLine = sr.ReadLine();
                    sb.Append(sLine);
                    sb.AppendLine();
                }
                AData = sb.ToString();
            }
            catch (System.UriFormatException)
            {
                return false;
            }
            catch (System.Net.WebException)
            {
                return false;
            }
            catch (System.IO.IOException)
            {
                return false;
            }
            finally
            {
                if (resp != null)
                    resp.Close();

                if (sr != null)
                    sr.Close();
            }
            return true;
        }

        /// <summary>
        /// A bank without a statement importer leaves the combo empty. Each known bank gets one
        /// format, stored as the enum's integer.
        /// </summary>
        public static void FillCmbImpFormat(Brimezo.GUI.Controls.ComboboxEx ACombo, int ABanka)
        {
            ACombo.Properties.Items.Clear();

            switch (ABanka)
            {
                case eBankID.VUB:
                    ACombo.AddItem(ImpFrmName(Enumerates.eImportFormat.IMP_VUB_CDF), (int)Enumerates.eImportFormat.IMP_VUB_CDF);
                    break;

                case eBankID.SLSP:
                    ACombo.AddItem(ImpFrmName(Enumerates.eImportFormat.IMP_SLSP_DATA), (int)Enumerates.eImportFormat.IMP_SLSP_DATA);
                    break;

                case eBankID.LUBA:
                    ACombo.AddItem(ImpFrmName(Enumerates.eImportFormat.IMP_LUBA_DLM), (int)Enumerates.eImportFormat.IMP_LUBA_DLM);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// NBS and ECB both go to HB_ECB. Importers append to Data, so entries already in it stay.
        /// </summary>
        public static bool GetCurrencyList(int InBank, DateTime ADate, CurList Data)
        {
            switch (InBank)
            {
                case eBankID.CNB :
                    HB_CNB cnb = new HB_CNB();
                    return cnb.DoImportCurList(Data, ADate);

                case eBankID.NBS :
                case eBankID.ECB:
                    HB_ECB ecb = new HB_ECB();
                    return ecb.DoImportCurList(Data, ADate);

                default:
                    return false;
            }
        }

        public static bool CreateHB(int InBank, Enumerates.eExportFormat AFormat, Draft AData)
        {            
            return false;        
        }

        /// <summary>
        /// InFormat is cast to eImportFormat without a range check. Banks other than VUB, SLSP and
        /// LUBA give false.
        /// </summary>
        public static bool ReadBankStatement(string FileName, int InBank, int InFormat, BankStatement Data)
        {
            switch (InBank)
            {
                case eBankID.VUB:
                    HB_VUB vub = new HB_VUB();
                    return vub.DoImport(Data, (Enumerates.eImportFormat)InFormat, FileName);

                case eBankID.SLSP:
                    HB_SLSP slsp = new HB_SLSP();
                    return slsp.DoImport(Data, (Enumerates.eImportFormat)InFormat, FileName);

                case eBankID.LUBA:
                    HB_LUBA luba = new HB_LUBA();
                    return luba.DoImport(Data, (Enumerates.eImportFormat)InFormat, FileName);
            }
            return false;        
        }

        public EBankingManager()
        {
        }
    }
}
