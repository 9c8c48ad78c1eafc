using System;

using System.Data.SqlServerCe;

using Brimezo.Resources;
using Brimezo.Shared;

namespace Brimezo.DataAccess
{
    public class AgendaUpdater : Updater
	{
		public AgendaUpdater(string ConnectionString, string FileName) : base(ConnectionString, FileName)
		{
		}

        /// <summary>
        /// Brings the database up step by step. Returns true only when the version stored
        /// afterwards equals AgendaDistributionVersion. An unavailable database returns false and
        /// is left untouched.
        /// </summary>
        public override bool Update()
        {
            bool ret = AvailableDatabase();
            if (!ret)
                return false;

            if (ret)
            {
                // The version is read once here and read again after every step, so each later
                // check sees the version just written. A database at 26 skips scripts 1 to 3 and
                // runs 4 to 9 in order. One at 23 or below runs all nine.
                CurrentVersion = GetVersion();
                // A database already at or above the distribution version runs no script.
                if (CurrentVersion < AgendaDistributionVersion)
                {
                    // skript 1
                    Int32 version = 24;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00001.sqlce");
                        // Each step's version is stored right after its script, so a later run
                        // starts from the next step instead of repeating this one.
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 2
                    version = 25;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00002.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 3
                    version = 26;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00003.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 4
                    version = 27;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00004.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 5
                    version = 28;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00005.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 6
                    version = 29;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00006.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 7
                    version = 30;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00007.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 8
                    version = 31;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        ret = Server.ExecuteMemScript(connection, "Agenda_00008.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }

                    // skript 9
                    version = 32;
                    // je treba provest aktualizaci? - pokud ano, provedeme jeji co do kodu
                    if (CurrentVersion < version)
                    {
                        // Version 32 is paired with AllIdentity.sqlce rather than a numbered
                        // Agenda file.
                        ret = Server.ExecuteMemScript(connection, "AllIdentity.sqlce");
                        SetVersion(version); // zapisem do db novou verzi
                        CurrentVersion = GetVersion(); // nacit novou verzi
                    }
                }

                // This runs on every call that finds the database, even when no script was needed.
                RefreshGenerators();
                // If AgendaDistributionVersion is above 32, no step can reach it. A database
                // stored above it also fails this equality. Both cases return false.
                ret = (CurrentVersion == AgendaDistributionVersion); // pokud je CurrentVersion mensi nez ta spravna, nemuze byt vse OK
            }

            return ret;
        }
    }
}
