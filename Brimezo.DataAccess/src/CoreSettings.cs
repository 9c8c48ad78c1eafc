using System;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Main;

namespace Brimezo.DataAccess
{
    /// <summary>
    /// Reads and writes user settings stored as rows of the Ini table, keyed by the codes below.
    /// </summary>
    public class CoreSettings : IDisposable
    {
        //Stores the current language
        private const int LAST_LANGUAGE = 1;

        //Flag to check if there is the first language for initializing 
        private const int FIRST_LANG_INIT = 2;

        private string connectionString;

        private ICyvivioDataContext DC;

        public CoreSettings(string ConnectionString)
        {
            connectionString = ConnectionString;
            DC = new MainDataContext(connectionString);
        }

        /// <summary>
        /// Returns the last language in the INI table.
        /// </summary>
        public string LastLanguage
        {
            // When no value is stored, "1033" is returned.
            get { return Convert.ToString(DC.IniRead(LAST_LANGUAGE, "1033"));  }
            set { DC.IniWrite(LAST_LANGUAGE, 0, value); }
        }

        /// <summary>
        /// Returns if there's already the first language.
        /// </summary>
        public bool FirstLangInitialized
        {
            get
            {
                // The value is stored as "0" or "1"; any nonzero integer reads as true, and a
                // value that is not an integer throws.
                int j = Convert.ToInt32(DC.IniRead(FIRST_LANG_INIT, "0"));    
                return Convert.ToBoolean(j);
            }
            set
            {
                // true is written as "1" and false as "0".
                string valor = Convert.ToInt32(value).ToString();
                DC.IniWrite(FIRST_LANG_INIT, 0, valor);
            }
        }

        public void Dispose()
        {
            DC = null;
        }
    }
}
