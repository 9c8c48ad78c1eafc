/*
 * Shared string constants: a delimiter character and the key names looked up in the program's
 * appSettings.
 */
namespace Brimezo.Homebanking
{
    class SystemConst
    {
        /// <summary>
        /// This is the same character that the CNB reader passes to CDItem as a literal.
        /// </summary>
        public const string ArrayDelimiterChar = "|";
    }

    /// <summary>
    /// The values are key names, not settings. For the two rate keys, a missing entry makes the
    /// importers fall back to their built-in server address.
    /// </summary>
    public class AppSettings
    {
        public const string Database_User = "DATABASE_USERNAME";
        public const string Database_Pass = "DATABASE_PASSWORD";
        public const string Database_Name = "DATABASE_NAME";
        public const string Database_Host = "DATABASE_HOST";

        public const string Setting_EBanka_ExpDir = "AP_EB_EXPORTDIR";

        public const string Setting_EBanka_File_VUB = "AP_EB_FILE_VUB";
        public const string Setting_EBanka_File_SLSP = "AP_EB_FILE_SLSP";
        public const string Setting_EBanka_File_LUBA = "AP_EB_FILE_LUBA";

        public const string Setting_EBanka_ExportFormat_VUB = "AP_EB_EXPORTFRM_VUB";
        public const string Setting_EBanka_ExportFormat_SLSP = "AP_EB_EXPORTFRM_SLSP";
        public const string Setting_EBanka_ExportFormat_LUBA = "AP_EB_EXPORTFRM_LUBA";

        public const string AP_OUR_CITY = "AP_OUR_CITY";

        /// <summary>
        /// Base addresses of the central banks' rate servers in the program's appSettings.
        /// </summary>
        public const string Setting_ExRates_CNB = "AP_EXRATES_CNB";
        public const string Setting_ExRates_ECB = "AP_EXRATES_ECB";
    }
}
