using System;
using System.Data.Objects;
using System.Data.SqlServerCe;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels.Info;

namespace Brimezo.DataAccess
{
	/// <summary>
	/// Base for the per-database updaters; the subclass name decides which data context and which
	/// creation script is used, so renaming a subclass breaks both.
	/// </summary>
	public abstract class Updater : IDisposable
	{
		/// <summary>
		/// Specifies the kind of database this updater is able to update
		/// </summary>
		private const int coreDistributionVersion = 5;

		/// <summary>
		/// Specifies the kind of database this updater is able to update
		/// </summary>
		private const int agendaDistributionVersion = 32;
		
		/// <summary>
		/// Specifies the kind of database this updater is able to update
		/// </summary>
		private const int infoDistributionVersion = 7;
		
		private int _currentVersion;
		protected string databaseFileName;
		protected string connectionString;
		protected SqlCeConnection connection;

		/// <summary>
		/// Checks and actualises the databases
		/// </summary>
		/// <returns>True on sucess, False if not</returns>
		public abstract bool Update();
        
        public int CurrentVersion
        {
            get { return this._currentVersion; }
            set { this._currentVersion = value; }
        }

        public int CoreDistributionVersion
		{
			get {
				return coreDistributionVersion; 
			}
		}

		public int AgendaDistributionVersion
		{
			get {
				return agendaDistributionVersion; 
			}
		}

		public int InfoDistributionVersion
		{
			get
			{
				return infoDistributionVersion;
			}
		}

		/// <summary>
		/// Both the connection string kept for the data contexts and the SqlCe connection built
		/// from the file name are set here; the connection is opened only by AvailableDatabase.
		/// </summary>
		protected Updater(string ConnectionString, string FileName)
		{
			connectionString = ConnectionString;
			databaseFileName = FileName;
			connection = new SqlCeConnection(Server.GetConnectionString(FileName));
		}

		/// <summary>
		/// Gets the database's current version
		/// </summary>
		/// <returns>The current database's version</returns>
		public int GetVersion()
		{
			// The version is stored as Ini code 0 for user 0; a missing entry reads as "0", so an
			// uninitialised database reports version 0.
			ICyvivioDataContext ctx = DC();
			string IniValue = ctx.IniRead(0, 0, "0");
			// Throws FormatException if the stored value is not a whole number.
			return Convert.ToInt32(IniValue);
		}

		/// <summary>
		/// Updates the database's version to the new value
		/// </summary>
		/// <param name="Version">The new version</param>
		public  void SetVersion(int Version)
		{
			// Writes the same Ini slot that GetVersion reads, creating it on first use.
			ICyvivioDataContext ctx = DC();
			ctx.IniWrite(0, 0, Version.ToString());
		}

        /******************************************************************************
         * Returns a new DataContext linked to this connection
         ******************************************************************************/
		protected ICyvivioDataContext DC()
		{
			// Matches on the runtime type name, so only the exact names MainUpdater, AgendaUpdater
			// and InfoUpdater get a context.
			switch (GetType().Name)
			{
				case "MainUpdater":
					return new MainDataContext(connectionString);
                case "AgendaUpdater":
					return new AgendaDataContext(connectionString);
                case "InfoUpdater":
					return new InfoDataContext(connectionString);
                }

				// Any other subclass gets null, and GetVersion, SetVersion and RefreshGenerators
				// will then throw NullReferenceException.
				return null;            
        }

		/// <summary>
		/// Called after the database has been modified to refresh the loaded DataContext
		/// </summary>
		protected void RefreshGenerators()
		{
			((ObjectContext)DC()).RecoverGenerators();
		}

		/// <summary>
		/// Verifies that the database file exists, or creates it if it doesn't
		/// </summary>
		/// <returns>True if the database file exists / has been created successfully, or False on critical error</returns>
		protected bool AvailableDatabase()
		{
			// A file that already exists skips the creation scripts below and only has its
			// connection opened.
			SqlCeCreationResult CrRes = SqlCeCreationResult.Error;
			CrRes = Server.CreateDatabaseFile(databaseFileName);

			bool RetRes = true;

			if (CrRes == SqlCeCreationResult.Error)
				return false;

			// The connection must be open before the scripts run, since they execute over it.
			connection.Open();

			if (connection.State != System.Data.ConnectionState.Open)
				return false;
			if (CrRes == SqlCeCreationResult.CreatedNew)
			{
				// The shared script runs first and its result is not checked; only the
				// database-specific script sets the return value.
				Server.ExecuteMemScript(connection, "NewDatabase.sqlce");

				switch (GetType().Name)
				{
					case "MainUpdater":
						RetRes = Server.ExecuteMemScript(connection, "NewCore.sqlce");
						// New files are stamped below the distribution version so that Update
						// still applies the remaining steps; for example a new core file gets 5 -
						// 1 = 4.
						SetVersion(coreDistributionVersion - 1);
						break;
                    case "AgendaUpdater":
						RetRes = Server.ExecuteMemScript(connection, "NewAgenda.sqlce");
						// Agenda files start nine steps back: 32 - 9 = 23, leaving steps 24 to 32
						// for Update.
						SetVersion(agendaDistributionVersion - 9);
						break;
                    case "InfoUpdater":
						RetRes = Server.ExecuteMemScript(connection, "NewInfo.sqlce");
						// Info files start at 7 - 1 = 6.
						SetVersion(infoDistributionVersion - 1);
                        break;
                }
			}
			return RetRes;
		}

		#region IDisposable Members

        /// <summary>
        /// Closes the connection and clears it, so a second call does nothing.
        /// </summary>
        public void Dispose()
		{
			if (connection != null)
			{
				connection.Close();
				connection = null;
			}
		}

		#endregion
	}
}
