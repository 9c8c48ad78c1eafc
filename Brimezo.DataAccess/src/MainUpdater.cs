/*
 * Upgrades the core database the same way: it checks availability, runs the step-5 script when the
 * stored version is below 5, refreshes generators, and then reports whether the stored version
 * matches the core distribution version.
 */
namespace Brimezo.DataAccess
{
    public class MainUpdater:Updater
    {
        public MainUpdater(string ConnectionString, string FileName) : base(ConnectionString, FileName)
        {
        }
        public override bool Update()
        {
            bool result = AvailableDatabase();
            if (result == false) return result;
            CurrentVersion = GetVersion();
            if (CurrentVersion < CoreDistributionVersion)
            {
                // With a stored version of 2, the script runs and the version becomes 5. With 5 or
                // more, nothing runs here.
                int v = 5;
                if (CurrentVersion < v)
                {
                    result = Server.ExecuteMemScript(connection, "AllIdentity.sqlce");
                    SetVersion(v);
                    CurrentVersion = GetVersion();
                }
            }
            RefreshGenerators();
            // This overwrites the script's result, so the return value reflects only the final
            // stored version.
            result = CurrentVersion == CoreDistributionVersion;
            return result;
        }
    }
}
