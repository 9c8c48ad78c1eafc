namespace Brimezo.DataAccess.EntityModels.Main
{
	using System;
	using System.Data.EntityClient;
	using System.Data.Objects;
	using System.Data.Objects.DataClasses;
	using System.Linq;
	
    #region Contexts
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
	public partial class MainDataContext : ObjectContext, ICyvivioDataContext
	{
        #region Constructors

        /// <summary>
        /// Initializes a new MainDataContext object using the connection string found in the 'MainDataContext' section of the application configuration file.
        /// </summary>
        public MainDataContext() : base("name=MainDataContext", "MainDataContext")
        {
        }
        
        /// <summary>
        /// Initializes a new MainDataContext object.
        /// </summary>
        public MainDataContext(string connectionString) : base(connectionString, "MainDataContext")
        {
        }

        /// <summary>
        /// Initialize a new MainDataContext object.
        /// </summary>
        public MainDataContext(EntityConnection connection) : base(connection, "MainDataContext")
        {
        }

        #endregion

        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<AgendaList> AgendaListSet
        {
            get
            {
                if ((_AgendaListSet == null))
                {
                    _AgendaListSet = base.CreateQuery<AgendaList>("[AgendaListSet]");
                }
                return _AgendaListSet;
            }
        }
        private ObjectQuery<AgendaList> _AgendaListSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<DbGridSetting> DbGridSettingSet
        {
            get
            {
                if ((_DbGridSettingSet == null))
                {
                    _DbGridSettingSet = base.CreateQuery<DbGridSetting>("[DbGridSettingSet]");
                }
                return _DbGridSettingSet;
            }
        }
        private ObjectQuery<DbGridSetting> _DbGridSettingSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Generator> GeneratorSet
        {
            get
            {
                if ((_GeneratorSet == null))
                {
                    _GeneratorSet = base.CreateQuery<Generator>("[GeneratorSet]");
                }
                return _GeneratorSet;
            }
        }
        private ObjectQuery<Generator> _GeneratorSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<Ini> IniSet
        {
            get
            {
                if ((_IniSet == null))
                {
                    _IniSet = base.CreateQuery<Ini>("[IniSet]");
                }
                return _IniSet;
            }
        }
        private ObjectQuery<Ini> _IniSet;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectQuery<WindowsSetting> WindowsSettingSet
        {
            get
            {
                if ((_WindowsSettingSet == null))
                {
                    _WindowsSettingSet = base.CreateQuery<WindowsSetting>("[WindowsSettingSet]");
                }
                return _WindowsSettingSet;
            }
        }
        private ObjectQuery<WindowsSetting> _WindowsSettingSet;

        #endregion

        #region AddTo Methods

        /// <summary>
        /// Deprecated Method for adding a new object to the AgendaListSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAgendaListSet(AgendaList agendaList)
        {
            base.AddObject("AgendaListSet", agendaList);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DbGridSettingSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDbGridSettingSet(DbGridSetting dbGridSetting)
        {
            base.AddObject("DbGridSettingSet", dbGridSetting);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the GeneratorSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToGeneratorSet(Generator generator)
        {
            base.AddObject("GeneratorSet", generator);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the IniSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToIniSet(Ini ini)
        {
            base.AddObject("IniSet", ini);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the WindowsSettingSet EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToWindowsSettingSet(WindowsSetting windowsSetting)
        {
            base.AddObject("WindowsSettingSet", windowsSetting);
        }

        #endregion
        
        /// <summary>
        /// Returns a new value of the generator providen by the TableName field
        /// </summary>
        /// <param name="TableName">The name of the generator, usually the table's name</param>
        /// <returns>The new generator value, guaranteed unique by the entire database</returns>
        /// <remarks>
        /// Calls GenID(TableName, ID Gen Step Key)
        /// </remarks>
        public long GenID(string TableName)
        {
            // A step of 1 gives the next consecutive value.
            return GenID(TableName, 1);
        }

        /// <summary>
        /// Adds Step to the stored counter for TableName and saves at once, so each call persists
        /// the value it returns.
        /// </summary>
        public long GenID(string TableName, long Step)
        {
            Generator n;
            long RetVal;

            try
            {
				// First throws InvalidOperationException when no counter row exists; the catch
				// below creates the row.
				n = (from g in this.GeneratorSet
                 where g.TableName == TableName
                 select g).First();
                this.Refresh(RefreshMode.StoreWins, n);

                RetVal = n.Value + Step;

                n.Value = RetVal;
            }
            catch (InvalidOperationException)
            {
                // A missing counter starts as if its value were 1, so the first ID is 1 + Step,
                // for example 2 with the default step, never 1.
                RetVal = 1 + Step;

                n = new Generator
                        {
                            TableName = TableName,
                            Value = RetVal
                        };

                this.AddToGeneratorSet(n);
            }

            // Saves every pending change in this context, not only the counter row.
            this.Save();

            return RetVal;
        }

        /// <summary>
        /// Reads a general setting, owned by user 0.
        /// </summary>
        public string IniRead(int code, string defaultValue)
        {
            return IniRead(code, 0, defaultValue);
        }

        /// <summary>
        /// Returns a setting previously saved in the Ini table
        /// </summary>
        /// <param name="code">The setting code</param>
        /// <param name="userID">The owner of the setting, 0 means a general setting</param>
        /// <param name="defaultValue">The value to return in case the setting doesn't exist yet</param>
        public string IniRead(int code, long userID, string defaultValue)
        {
            try
            {
                // Only the first match counts when several rows share the same user and code.
                string val = (from i in this.IniSet
                              where i.UserID == userID && i.Code == code
                              select i.Value).First();
                return val;
            }
            catch (InvalidOperationException)
            {
                // A missing setting yields defaultValue and nothing is written.
                return defaultValue;
            }
        }

        /// <summary>
        /// Saves a setting in the database
        /// </summary>
        /// <param name="code">The setting code</param>
        /// <param name="userId">The owner of the setting, 0 means a general setting</param>
        /// <param name="value">The value of the setting (String)</param>
        public void IniWrite(int code, long userId, string value)
        {
            Ini ini;

            try
            {
				// Updates the first row matching user and code; when there is none the catch adds
				// a new row.
				ini = (from i in this.IniSet
                       where i.UserID == userId && i.Code == code
                       select i).First();

                ini.Value = value;
            }
            catch (InvalidOperationException)
            {
                // The new row's ID comes from the "Ini" counter, and GenID saves the context
                // before this row has been added.
                ini = new Ini
                {
                    ID = this.GenID("Ini"),
                    UserID = userId,
                    Code = code,
                    Value = value
                };

                this.AddToIniSet(ini);
            }
            // Persists the update or the insert together with any other pending change in this
            // context.
            this.Save();
        }

		/// <summary>
		/// Checks if a given Agenda exists in the database
		/// </summary>
		/// <param name="GUID">The agenda's GUID</param>
		/// <returns>True if the agenda exists in the database, False if not</returns>
		public bool AgendaExists(Guid GUID)
		{
			// Counts every matching row, so duplicates still give true.
			int n = (from x in this.AgendaListSet
                     where x.AgendaID == GUID
                     select x).Count();

			return (n > 0);
		}

		/// <summary>
		/// Gets the database's filesystem full path by the agenda's GUID
		/// </summary>
		/// <param name="GUID">The agenda's GUID</param>
		/// <returns>The database's full path, or Null if it doesn't exists</returns>
		public string GetAgendaFileName(Guid GUID)
		{
            try
            {
                // With duplicate GUIDs the path of the first row returned is used.
                AgendaList al = (from x in this.AgendaListSet
                                 where x.AgendaID == GUID
                                 select x).First();

                return al.Path;
            }
            catch (InvalidOperationException)
            {
                // Null means the GUID is not listed; an entry with a null Path also returns null.
                return null;
            }
		}
	}

    #endregion
}
