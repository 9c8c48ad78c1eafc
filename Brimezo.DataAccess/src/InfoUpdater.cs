/*
 * Brings the info database up to the info distribution version. It checks that the database is
 * available, reads the stored version, runs the step-7 script when the database is older,
 * refreshes generators, and reports success.
 */
namespace Brimezo.DataAccess
{
    public class InfoUpdater:Updater
    {
        public InfoUpdater(string ConnectionString, string FileName) : base(ConnectionString, FileName)
        {
        }
        public override bool Update()
        {
            bool result = AvailableDatabase();
            if (result == false) return result;
            if (result == true)
            {
                CurrentVersion = GetVersion();
                if (CurrentVersion < InfoDistributionVersion)
                {
                    // A database at version 3 runs the script and is stamped 7. One at 7 or above
                    // skips this step.
                    int v = 7;
                    if (CurrentVersion < v)
                    {
                        result = Server.ExecuteMemScript(connection, "AllIdentity.sqlce");
                        SetVersion(v);
                        // The version is read back rather than set from v, so the final check uses
                        // the value the database actually holds.
                        CurrentVersion = GetVersion();
                    }
                }
                RefreshGenerators();
                // Success means the stored version now equals the distribution version. If the
                // distribution version is above 7, this stays false.
                result = CurrentVersion == InfoDistributionVersion;
            }
            return result;
        }
    }
}
