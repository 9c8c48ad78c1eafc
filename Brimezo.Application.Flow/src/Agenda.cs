/*
 * Represents one agenda database file and the user signed into it. It opens or creates the file
 * and reads and writes numbered settings through a data context that is built on first use. It
 * also keeps each user's window and grid layouts in memory between sessions. LoadAgenda, or one of
 * the creation methods, must run first, because it sets the file name that the connection string
 * comes from. Login then sets UserInfo, which the per-user settings and the layout caches need.
 * The static Load helpers fill combo boxes with localized labels paired with fixed numeric item
 * data.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using DevExpress.XtraEditors;

using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.Resources;
using Brimezo.Shared;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Packaging;
using Brimezo.GUI.Controls;
using Brimezo.GUI.CacheEntities;
using Brimezo.GUI.Forms;
using Brimezo.Application.Flow.AgendaBusinessObjects;
using DbGridSetting = Brimezo.DataAccess.EntityModels.Agenda.DbGridSetting;
using WindowsSetting = Brimezo.DataAccess.EntityModels.Agenda.WindowsSetting;

namespace Brimezo.Application.Flow
{
    /// <summary>
    /// Class for handling the agenda functions
    /// </summary>
    public class Agenda
    {
        /// <summary>
        /// These fields are cached copies of settings that LoadAgendaValues reads. The CurrencyCode
        /// and DisplayName setters update both the field and the database, so the getters return
        /// the values without a database read.
        /// </summary>
        private string currencyCode;
        private string displayName;
        /// <summary>
        /// Set by LoadAgenda. ConnectionString and Exists are both derived from this value, so
        /// neither means anything before a file has been given.
        /// </summary>
        private string fileName;
        /// <summary>
        /// Written by Sign and read back from setting 10 by LoadAgendaValues. ShowSettings uses it
        /// to find this agenda's row in the main database's AgendaList.
        /// </summary>
        private Guid identityGUID;
        /// <summary>
        /// Kept in step with setting 11 through ToLegislature. This happens both when values are
        /// loaded and when NationalBank is assigned.
        /// </summary>
        private Shared.Legislature legislature;
        /// <summary>
        /// LoadAgenda sets ErrorUnknown for an empty file name and ErrorUpdate when the updater
        /// fails. Both creation methods continue only when this equals OK.
        /// </summary>
        private Shared.AgendaOpenResult openResult;
        
        /// <summary>
        /// Created lazily by the DC property and never replaced afterwards.
        /// </summary>
        private AgendaDataContext dc;

        /// <summary>
        /// Default contructor to create empty agenda
        /// </summary>
        public Agenda()
		{
            // A null UserInfo means nobody is logged on. Login and CloseWork test it before saving
            // the layout cache. The per-user setting properties dereference it, so they need a
            // completed Login.
            UserInfo = null;
            WindowCache = new WindowSizeCache();
            GridCache = new GridStateCache();
        }

        /// <summary>
        /// Gets a data context for agenda
        /// </summary>
        public AgendaDataContext DC
        {
            get
            {
                // The context is built once from ConnectionString on first access and then reused.
                // It therefore stays bound to whatever fileName held at that moment. A later
                // LoadAgenda call on the same instance changes fileName but does not rebuild the
                // context.
                if (dc == null)
                    dc = new AgendaDataContext(ConnectionString);
                return dc;
            }
        }

        /// <summary>
        /// Gets whether the agenda file exists
        /// </summary>
        public bool Exists
        {
            get
            {
                // File.Exists returns false for a null or empty path, so this is false until
                // LoadAgenda has been given a real file.
                return System.IO.File.Exists(fileName);
            }
        }

        /// <summary>
        /// Gets agenda window sizes
        /// </summary>
        public WindowSizeCache WindowCache { get; private set; }

        /// <summary>
        /// Gets state of grids lockout/markout etc setting
        /// </summary>
        public GridStateCache GridCache { get; private set; }

        /// <summary>
        /// Gets identity guid of the loaded agenda
        /// </summary>
        public Guid IdentityGUID
        {
            get
            {
                return identityGUID;
            }
        }

        /// <summary>
        /// Gets or sets currency code of the agenda
        /// </summary>
        public string CurrencyCode
        {
            get
            {
                return currencyCode;
            }
            set
            {
                // Goes through SetCurrencyCode so that setting 9 and the cached field change
                // together.
                SetCurrencyCode(value);
            }
        }

        /// <summary>
        /// Gets or sets teh display name of the agenda (company name)
        /// </summary>
        public string DisplayName
        {
            get
            {
                return displayName;
            }
            set
            {
                // Goes through SetDisplayName so that setting 5 and the cached field change
                // together.
                SetDisplayName(value);
            }
        }

        /// <summary>
        /// Gets or sets the company street in the address
        /// </summary>
        public string AddressStreet
        {
            get
            {
                // The address settings pass 0 instead of UserInfo.ID, so they are shared by every
                // user. The third argument acts as the fallback when nothing is stored, an empty
                // string here.
                return DC.IniRead(1, 0, string.Empty);
            }
            set
            {
                DC.IniWrite(1, 0, value);
            }
        }

        /// <summary>
        /// Gets or sets the company city in the address
        /// </summary>
        public string AddressCity
        {
            get
            {
                // Setting 3, agenda-wide like the street. Note that the city uses key 3 while the
                // postal code uses key 2.
                return DC.IniRead(3, 0, string.Empty);
            }
            set
            {
                DC.IniWrite(3, 0, value);
            }
        }

        /// <summary>
        /// Gets or sets the company postal code in the address
        /// </summary>
        public string AddressPostalCode
        {
            get
            {
                // Setting 2, agenda-wide. It is read and written as plain text with no format
                // check.
                return DC.IniRead(2, 0, string.Empty);
            }
            set
            {
                DC.IniWrite(2, 0, value);
            }
        }

        /// <summary>
        /// Gets or sets the company country in teh address
        /// </summary>
        public string AddressCountry
        {
            get
            {
                // Setting 4, agenda-wide, with an empty string as the fallback.
                return DC.IniRead(4, 0, string.Empty);
            }
            set
            {
                DC.IniWrite(4, 0, value);
            }
        }

        /// <summary>
        /// Gets or sets the user interface skin name
        /// </summary>
        public string UserSkinName
        {
            get
            {
                // Per-user setting 8, keyed by UserInfo.ID, so it needs a logged-on user. The
                // fallback is the skin name "Glass Oceans".
                return DC.IniRead(8, UserInfo.ID, "Glass Oceans");
            }
            set
            {
                DC.IniWrite(8, UserInfo.ID, value);
            }
        }

        /// <summary>
        /// Gets or sets the user interface skin
        /// </summary>
        public int UserLookStyle
        {
            get
            {
                // Per-user setting 7, stored as the integer text of a LookAndFeelStyle value. When
                // nothing is stored, the fallback is LookAndFeelStyle.Skin's numeric value turned
                // into text, which Convert.ToInt32 then parses back. Stored text that is not a
                // number makes Convert.ToInt32 throw FormatException.
                return Convert.ToInt32(DC.IniRead(7, UserInfo.ID, Convert.ToInt32(DevExpress.LookAndFeel.LookAndFeelStyle.Skin).ToString()));
            }
            set
            {
                DC.IniWrite(7, UserInfo.ID, value.ToString());
            }
        }

        /// <summary>
        /// Gets or sets teh last backup date of the agenda
        /// </summary>
        public string LastBackup
        {
            get
            {
                // Setting 14, kept as a plain string. Nothing here parses or validates it as a
                // date.
                return DC.IniRead(14, 0, string.Empty);
            }
            set
            {
                DC.IniWrite(14, 0, value);
            }
        }

        /// <summary>
        /// Gets the type of the national bank of the agenda (according to the exchange rates the agenda can store)
        /// </summary>
        public Shared.Legislature ActiveLegislature
        {
            // Assigned only by LoadAgendaValues and the NationalBank setter.
            get { return legislature; }
        }

        /// <summary>
        /// Gets or sets the authority name of the exchange rates national bank
        /// </summary>
        public string NationalBank
        {
            get
            {
                // The getter derives text from legislature rather than reading setting 11 back. A
                // stored value that ToLegislature maps to ECB therefore reads back as ECB's
                // abbreviation, not as the text that was stored.
                return legislature.NationalBankAbbreviations();
            }
            set
            {
                // Writes the raw value to setting 11 first, then maps it. Any text other than
                // "nbs" or "cnb" becomes ECB.
                DC.IniWrite(11, 0, value);
                legislature = ToLegislature(value);
            }
        }

        /// <summary>
        /// Gets the result of agenda open operation
        /// </summary>
        public Shared.AgendaOpenResult OpenResult { get { return openResult; } }

        /// <summary>
        /// Get connection string to the agenda database
        /// </summary>
        public string ConnectionString
        {
            get
            {
                // Built from the current fileName on every read. DC reads it only once, when the
                // context is first created.
                return Server.GetAgendaConnectionString(fileName); 
            }
        }

        /// <summary>
        /// Gets or sets whether the UI cache will be used in background
        /// </summary>
        public bool UseUICache
        {
            get
            {
                // The fallback "-1" becomes the number -1 through Convert.ToInt32.
                // Convert.ToBoolean turns any nonzero number into true. So the cache is on for a
                // user until "0" is stored.
                String val = DC.IniRead(12, UserInfo.ID, "-1");
                return Convert.ToBoolean(Convert.ToInt32(val));
            }
            set
            {
                // Stored as "1" for true and "0" for false. The getter reads these back through
                // the same number conversion.
                String val = Convert.ToInt32(value).ToString();
                DC.IniWrite(12, UserInfo.ID, val);
            }
        }

        /// <summary>
        /// Gets loaded file name of the agenda
        /// </summary>
        public string FileName
        {
            get { return fileName; }
        }

        /// <summary>
        /// Gets information about user that agenda was open with
        /// </summary>
        public User UserInfo { get; set; }

        /// <summary>
        /// Sets the new currency code of the agenda
        /// </summary>
        /// <param name="NewCode"></param>
        void SetCurrencyCode(string NewCode)
        {
            // Setting 9 is the one LoadAgendaValues reads back, with "EUR" when nothing is stored.
            DC.IniWrite(9, 0, NewCode);
            currencyCode = NewCode;
        }

        /// <summary>
        /// Normalizes the foreign code to national bank type
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        static Shared.Legislature ToLegislature(string code)
        {
            // The match is exact and case-sensitive, so "NBS", an empty string or null all reach
            // the default ECB. A null string in a switch falls to default.
            switch (code)
            {
                case "nbs":
                    return Shared.Legislature.Slovak;
                case "cnb":
                    return Shared.Legislature.Czech;
                default:
                    return Shared.Legislature.ECB;
            }
        }

        /// <summary>
        /// Loads caching from ini Agenda.ini from the agenda database
        /// </summary>
        public void LoadUICache()
        {
            // UseUICache is a per-user setting, so UserInfo must already be set. Login calls this
            // right after assigning it.
            if (UseUICache)
            {
                LoadWindowCache();
                LoadGridCache();
            }
        }

        /// <summary>
        /// Saves UI cachig to Agenda.ini in the agenda db
        /// </summary>
        public void SaveUICache()
        {
            // Uses the same gate on save. When the user has turned caching off, their previous
            // layout rows in the database are left untouched.
            if (UseUICache)
            {
                SaveWindowCache();
                SaveGridCache();
            }
        }

        /// <summary>
        /// Loads grid state cache
        /// </summary>
        void LoadGridCache()
        {
            // Clearing first stops a user switch from carrying over the previous user's grid
            // states.
            GridCache.Clear();
            // Materialized with ToList, so the gauge total and the loop work from the same rows
            // fetched by one query.
            List<DbGridSetting> grid = (from n in DC.DbGridSettingSet where n.UserID == UserInfo.ID select n).ToList();

            Gauge g = new Gauge();
            // The gauge gets the row count up front and ticks once per row, so its range matches
            // the loop exactly. With zero rows it is shown and closed without ticks.
            g.ShowSingle(ResHelper.GetString("app.loadworkplace"), (from n in grid select n).Count(), ResHelper.GetString("app.workplace"));

            foreach (DbGridSetting el in grid)
            {
                // Grid state is stored compressed. DecompressBytes reverses the CompressBytes call
                // in SaveGridCache, and the LINQ select copies the stored bytes into an array
                // first.
                GridStateCacheItem item = new GridStateCacheItem(el.GridCode, CompressionBuffer.DecompressBytes((from n in el.State select n).ToArray()));
                GridCache.Add(item);
                g.Tick();
            }
            g.Close();
        }

        /// <summary>
        /// Loads window sizes cache
        /// </summary>
        void LoadWindowCache()
        {
            // Clearing first stops a user switch from carrying over the previous user's window
            // sizes.
            WindowCache.Clear();
            // Only this user's rows are fetched and materialized, so the count and the loop agree.
            List<WindowsSetting> windows = (from n in DC.WindowsSettingSet where n.UserID == UserInfo.ID select n).ToList();

            Gauge g = new Gauge();
            g.ShowSingle(ResHelper.GetString("app.loadworkplace"), (from n in windows select n).Count(), ResHelper.GetString("app.workplace"));
            
            foreach (WindowsSetting el in windows)
            {
                // Missing position and size values become 0. State is read with .Value, so each
                // row must have a state, and that int is cast directly to FormWindowState.
                WindowSizeCacheItem item = new WindowSizeCacheItem(el.WindowCode,
                                                                    el.Wtop ?? 0,
                                                                    el.Wleft ?? 0,
                                                                    el.Wwidth ?? 0,
                                                                    el.Wheight ?? 0,
                                                                    (System.Windows.Forms.FormWindowState)el.State.Value);
                WindowCache.Add(item);
                g.Tick();
            }
            g.Close();
        }

        /// <summary>
        /// Saves grid state cache before closing the agenda
        /// </summary>
        void SaveGridCache()
        {
            Gauge g = new Gauge();
            try
            {
                // All of this user's grid rows are deleted and saved before new rows are added. On
                // success the table holds exactly the cached set rather than a merge with older
                // rows.
                IQueryable<DbGridSetting> dt = from n in DC.DbGridSettingSet where n.UserID == UserInfo.ID select n;
                foreach (DbGridSetting x in dt)
                    DC.DeleteObject(x);

                DC.Save();

                g.ShowSingle(ResHelper.GetString("app.saveworkplace"), GridCache.Count(), ResHelper.GetString("app.workplace"));

                foreach (GridStateCacheItem item in GridCache)
                {
                    // Each row gets a fresh ID from GenID, and Lock and Mark are always written as
                    // false. The state bytes are compressed to match LoadGridCache.
                    DbGridSetting n = new DbGridSetting()
                    {
                        ID = DC.GenID("DbGridViewSetting"),
                        GridCode = item.WindowID,
                        Lock = false,
                        Mark = false,
                        UserID = UserInfo.ID,
                        State = CompressionBuffer.CompressBytes(item.State)
                    };
                    DC.AddToDbGridSettingSet(n);
                    g.Tick();
                }

                // One save commits every insert. If this save or any earlier step throws, the
                // catch clears GridCache and reports the error.
                DC.Save();
                // g is set to null after Close so that the null check in the catch skips a second
                // Close.
                g.Close(); g = null;
            }
            catch (Exception ex)
            {
                // Clearing the in-memory cache on failure means the next SaveUICache writes no
                // grid rows until grids are cached again.
                GridCache.Clear();
                if (g != null)
                    g.Close();
                GUI.Messages.ShowMessage("Error during grid settings saving", ex);
            }
        }

        /// <summary>
        /// Saves window sizes cache before closing the agenda
        /// </summary>
        void SaveWindowCache()
        {
            Gauge g = new Gauge();
            try
            {
                // The user ID is read once and reused for the delete query and for every new row.
                long currentUser = UserInfo.ID;
                IQueryable<WindowsSetting> usersWindows = from n in DC.WindowsSettingSet where n.UserID == currentUser select n;
                // Unlike SaveGridCache, the old rows are removed through DC.Delete, with the query
                // materialized into a list first.
                DC.Delete(usersWindows.ToList(), true);

                g.ShowSingle(ResHelper.GetString("app.saveworkplace"), (from n in WindowCache select n).Count(), ResHelper.GetString("app.workplace"));

                foreach (WindowSizeCacheItem item in WindowCache)
                {
                    // ID starts at 0 and is replaced by GenID before the row is added.
                    WindowsSetting curWin = new WindowsSetting()
                    {
                        ID = 0,
                        Lock = false,
                        Mark = false,
                        UserID = currentUser,
                        WindowCode = item.WindowID,
                        Wheight = item.Height,
                        Wleft = item.Left,
                        Wtop = item.Top,
                        Wwidth = item.Width,
                        State = (Int32)item.State
                    };

                    curWin.ID = DC.GenID("WindowSetting");
                    DC.AddToWindowsSettingSet(curWin);
                    // Each row is saved as soon as it is added. An exception part way through
                    // leaves the rows already saved in the database, while the catch clears
                    // WindowCache.
                    DC.Save(true);

                    g.Tick();
                }

                g.Close();
            }
            catch (Exception ex)
            {
                // The gauge is closed here as well because it was created before the try and may
                // have been shown when the failure happened.
                g.Close();
                WindowCache.Clear();
                GUI.Messages.ShowMessage("Error during saving windows settings", ex);
            }
        }

        /// <summary>
        /// Creates new random identity guid of the agenda
        /// </summary>
        protected void Sign()
        {
            // A new random GUID is written to setting 10, which LoadAgendaValues parses. Both
            // creation methods call Sign before LoadAgendaValues for this reason.
            identityGUID = Guid.NewGuid();
            DC.IniWrite(10, 0, identityGUID.ToString());
        }

        /// <summary>
        /// Loads new values after opening Agenda.ini
        /// </summary>
        void LoadAgendaValues()
        {
            // new Guid throws FormatException on text that is not a GUID, including the empty
            // fallback. The file must therefore have been signed before this runs. That is why
            // creation passes IsNewCreation as true and calls Sign first.
            string id = DC.IniRead(10, 0, string.Empty);
            identityGUID = new Guid(id);
            // Falls back to "EUR" when setting 9 is absent. Setting 5 falls back to an empty name.
            currencyCode = DC.IniRead(9, 0, "EUR");
            displayName = DC.IniRead(5, 0, string.Empty);
            // Falls back to the Slovak abbreviation text, then maps the text through ToLegislature
            // just as the NationalBank setter does.
            legislature = ToLegislature(DC.IniRead(11, 0, Shared.Legislature.Slovak.NationalBankAbbreviations()));
        }

        /// <summary>
        /// Sets the new display name of the agenda and writes it to Agenda.ini
        /// </summary>
        /// <param name="Name"></param>
        void SetDisplayName(string Name)
        {
            // Setting 5 is the value LoadAgendaValues reads back into displayName.
            displayName = Name;
            DC.IniWrite(5, 0, Name);
        }

        /// <summary>
        /// Load agenda with the specified identity guid
        /// </summary>
        /// <param name="GuidForLoad"></param>
        /// <returns></returns>
        public void LoadAgenda(Guid GuidForLoad)
        {
            // Looks up the file path registered for this GUID in the main database.
            MainDataContext dcMain = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            string agFile = dcMain.GetAgendaFileName(GuidForLoad);

            //If program is running from removable device (pendrive) and agenda doesnt belong to that device anymore
            if (CyvivioEnvironment.Directories.IsRunningFromRemovable)
            {
                //Get roots
                string prefFileRoot = System.IO.Path.GetPathRoot(agFile);
                // Example: a stored path D:\Data\a\magenda.sdf has the root D:\. If RootDirectory
                // is E:\, the path becomes E:\Data\a\magenda.sdf, so the agenda is found on
                // whatever drive letter the device has now.
                string prefCurrentRoot = CyvivioEnvironment.Directories.RootDirectory;

                //Replace file root with current root
                agFile = agFile.Replace(prefFileRoot, prefCurrentRoot);
            }
            
            // An existing agenda is signed already, so it takes the full load, including
            // LoadAgendaValues.
            LoadAgenda(agFile, false);
        }

        /// <summary>
        /// Load and update agenda from file
        /// </summary>
        /// <param name="AgendaFileName"></param>
        /// <returns></returns>
        public void LoadAgenda(string AgendaFileName, bool IsNewCreation)
        {
            // fileName is assigned before anything else so that ConnectionString, which the
            // updater uses next, sees the new name.
            fileName = AgendaFileName;
            
            if (string.IsNullOrEmpty(AgendaFileName))
            {
                // Returns without touching the database, and the cached values keep whatever they
                // held before.
                openResult = Shared.AgendaOpenResult.ErrorUnknown;
                return;
            }

            // The updater is disposed before any values are read. A false result shows an error
            // and stops with ErrorUpdate, leaving the cached fields as they were.
            using (AgendaUpdater upd = new AgendaUpdater(ConnectionString, AgendaFileName))
            {
                if (!upd.Update())
                {
                    GUI.Messages.ShowMessage(ResHelper.GetString("errors.update", "AGENDA"), GUI.MessageInfoType.Error, AgendaFileName, string.Empty);
                    openResult = Shared.AgendaOpenResult.ErrorUpdate;
                    return;
                }
            }
            fileName = AgendaFileName;
            
            // A new file has no identity yet, so reading setting 10 would fail. The creation
            // methods call Sign and then LoadAgendaValues themselves.
            if (!IsNewCreation)
                LoadAgendaValues();
        }

        /// <summary>
        /// Gets correct agenda name for pickup
        /// </summary>
        /// <param name="FileName"></param>
        /// <param name="ForcedGuid"></param>
        /// <returns></returns>
        public static string ForceAgendaName(string FileName, out Guid ForcedGuid)
        {
            // A throwaway instance is loaded only to read the identity GUID and display name from
            // the file. Its data context is created during that load.
            Agenda AgendaForReAdd = new Agenda();
            AgendaForReAdd.LoadAgenda(FileName, false);

            ForcedGuid = AgendaForReAdd.IdentityGUID;
            return AgendaForReAdd.DisplayName;
        }

        /// <summary>
        /// Checks whether agenda can be added to pool ofr selection
        /// </summary>
        /// <param name="addingGuid"></param>
        /// <returns></returns>
        public static bool CanBeAddedToPool(Guid addingGuid)
        {
            MainDataContext dc = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            // Returns true when the main database has no agenda registered under this GUID.
            return (!dc.AgendaExists(addingGuid));
        }

        /// <summary>
        /// Creates new agenda silently without additional information being asked
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static Agenda CreateNewSilent(string fileName)
        {
            Agenda ag = new Agenda();
            // The target folder is created if it is missing before the file is loaded.
            string agPath = System.IO.Path.GetDirectoryName(fileName);

            try
            {
                if (!System.IO.Directory.Exists(agPath))
                    System.IO.Directory.CreateDirectory(agPath);

                ag.LoadAgenda(fileName, true);
                // Only on OK is the new file signed and its values read. Any other result returns
                // null, as does any exception, which is shown in an error message first.
                if (ag.OpenResult == Shared.AgendaOpenResult.OK)
                {
                    ag.Sign();
                    ag.LoadAgendaValues();
                }
                else
                {
                    return null;
                }
            }
            catch (Exception e)
            {
                GUI.Messages.ShowMessage(ResHelper.GetString("createnewagenda"),
                                                                GUI.MessageInfoType.Error,
                                                                ResHelper.GetString("errors.createnewagendadetail"),
                                                                e.Message);
                return null;
            }
            return ag;
        }
        
        /// <summary>
        /// Initiates creation of a new agenda file (to disk) and inserts needed information to the database
        /// </summary>
        /// <returns></returns>
        public static Agenda CreateNew()
        {
            Agenda ag = new Agenda();
            try
            {
                using (frmKaNovaAgenda novaAgenda = new frmKaNovaAgenda())
                {
                    if (novaAgenda.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        // Example: a typed name "  Home " trims to "Home", giving DataDirectory +
                        // "Home" as the folder and then "Home\magenda.sdf" as the file. No
                        // separator is inserted between DataDirectory and the name.
                        string agPath = novaAgenda.lblNazovAgendy.Text.Trim();
                        agPath = CyvivioEnvironment.Directories.DataDirectory + agPath;

                        if (!System.IO.Directory.Exists(agPath))
                            System.IO.Directory.CreateDirectory(agPath);

                        agPath += "\\magenda.sdf";
                        ag.LoadAgenda(agPath, true);
                        if (ag.OpenResult == Shared.AgendaOpenResult.OK)
                        {
                            // Order matters here. Sign writes setting 10 before anything reads it,
                            // and the admin user is created with a hashed password through
                            // CreateNewUser. LoadAgendaValues runs last to reload the cached
                            // fields from what was just written.
                            ag.Sign();
                            ag.DisplayName = novaAgenda.lblNazovAgendy.Text.Trim();
                            ag.CurrencyCode = novaAgenda.lblMena.Text;
                            ag.CreateNewUser(novaAgenda.lblAdminMeno.Text, novaAgenda.txtPassword.Text, true);
                            ag.NationalBank = novaAgenda.rgStahujKurzy.EditValue.ToString();
                            ag.LoadAgendaValues();
                        }
                        else
                        {
                            // A load that did not report OK gives null, and nothing is signed or
                            // written.
                            return null;
                        }
                        return ag;
                    }
                }
            }
            catch (Exception e)
            {
                GUI.Messages.ShowMessage(ResHelper.GetString("createnewagenda"),
                                                                GUI.MessageInfoType.Error,
                                                                ResHelper.GetString("errors.createnewagendadetail"), 
                                                                e.Message);
                return null;
            }
            // A cancelled dialog also returns null.
            return null;
        }

        /// <summary>
        /// Imports specified user (during remote operation so the displayName field is preserved)
        /// </summary>
        /// <param name="AUserName"></param>
        /// <param name="APassword"></param>
        /// <param name="AsAdmin"></param>
        public void ImportUser(string AUserName, string APassword, bool AsAdmin)
        {
            // The password is stored exactly as passed in. Unlike CreateNewUser, it does not go
            // through ToHash here.
            User usr = new User()
            {
                DisplayName = AUserName,
                ID = DC.GenID("User"),
                IsAdmin = AsAdmin,
                Lock = false,
                Mark = false,
                Password = APassword,
                UserName = AUserName
            };
            DC.AddToUserSet(usr);
            DC.Save();
        }

        /// <summary>
        /// Creates new user in the currently open agenda
        /// </summary>
        /// <param name="AUserName"></param>
        /// <param name="APassword"></param>
        /// <param name="AsAdmin"></param>
        public void CreateNewUser(string AUserName, string APassword, bool AsAdmin)
        {
            // The password goes through ToHash before it is stored. Login later checks the typed
            // text against the stored value with SimpleHash.VerifyHash using "SHA1".
            string saltedPassword = APassword.ToHash();

            User usr = new User()
            {
                DisplayName = AUserName,
                ID = DC.GenID("User"),
                IsAdmin = AsAdmin,
                Lock = false,
                Mark = false,
                Password = saltedPassword,
                UserName = AUserName
            };
            DC.AddToUserSet(usr);
            DC.Save();
        }

        /// <summary>
        /// Indicates successful log on to the agenda resulted in updating UserInfo property and setting UIControlStates etc
        /// </summary>
        /// <param name="AUserName"></param>
        /// <param name="APassword"></param>
        /// <returns></returns>
        public bool Login(string AUserName, string APassword)
        {
            //Save cache of the previous user if was logged on previously
            if (UserInfo != null)
                SaveUICache();

            // The previous user's cache has already been saved under their ID, so UserInfo can be
            // cleared. It stays null on every failed path, so a failed login leaves nobody logged
            // on.
            UserInfo = null;
            bool loginSuccessful;

            try
            {
                // The user-name match ignores case. First throws InvalidOperationException when no
                // user matches, and the catch below reports that as a bad user name. If several
                // users match, the first one returned is used.
                User login = (from n in DC.UserSet where string.Compare(n.UserName, AUserName, true) == 0 select n).First();
                loginSuccessful = SimpleHash.VerifyHash(APassword, "SHA1", login.Password);
                if (!loginSuccessful)
                {
                    GUI.Messages.ShowMessage(ResHelper.GetString("app.wrongpassword"), GUI.MessageInfoType.Error);
                    return false;
                }
                else
                {
                    // A copy is kept with an empty Password, so UserInfo does not carry the stored
                    // hash.
                    UserInfo = new User()
                    {
                        DisplayName = login.DisplayName,
                        ID = login.ID,
                        IsAdmin = login.IsAdmin,
                        UserName = login.UserName,
                        Lock = false,
                        Mark = false,
                        Password = string.Empty,
                    };
                    // LoadUICache reads UserInfo.ID, so it runs after the copy is made and before
                    // the display name gets its suffixes.
                    LoadUICache();

                    if (UserInfo.IsAdmin)
                        UserInfo.DisplayName += ResHelper.GetString("app.adminlabel");
                    // Checks the database value login.Password, not the blanked copy. An empty
                    // stored password adds a second label after the admin label.
                    if (login.Password == string.Empty)
                        UserInfo.DisplayName += ResHelper.GetString("app.passlabel");
                }
            }
            catch (InvalidOperationException)
            {
                // Only InvalidOperationException is caught here. Other exceptions from the query
                // or VerifyHash propagate to the caller.
                GUI.Messages.ShowMessage(ResHelper.GetString("app.badusername"), GUI.MessageInfoType.Error);
                loginSuccessful = false;
            }
            return loginSuccessful;
        }

        /// <summary>
        /// Allows the user to modify agenda settings (address information, currency...)
        /// </summary>
        public void ShowSettings()
        {
            frmAgendaSet agSet = new frmAgendaSet();
            // The currency button is wired to btnMeny_Click, which refreshes txtMena after a
            // conversion.
            agSet.btnMeny.Click += new EventHandler(btnMeny_Click);
            agSet.txtMena.Text = this.CurrencyCode;
            agSet.Adresa.FullName = this.DisplayName;
            agSet.Adresa.Street = this.AddressStreet;
            agSet.Adresa.PostalCode = this.AddressPostalCode;
            agSet.Adresa.Country = this.AddressCountry;
            agSet.Adresa.City = this.AddressCity;

            // The combos are filled before SelectIndexByItemData so there are items to match.
            // Selection matches on item data, not on the displayed text.
            LoadSkinNameItems(agSet.cmbSkinName);
            LoadNationalBanksItems(agSet.cmbNationalBank);

            agSet.cmbSkinName.SelectIndexByItemData(this.UserSkinName);
            agSet.cmbSkin.SelectIndexByItemData(this.UserLookStyle);
            agSet.cmbNationalBank.SelectIndexByItemData(this.NationalBank);
            agSet.chkUseUICache.Checked = UseUICache;

            if (agSet.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Every value is written back even when unchanged. Each setter writes its own
                // setting, and NationalBank also refreshes legislature.
                this.DisplayName = agSet.Adresa.FullName;
                this.AddressStreet = agSet.Adresa.Street;
                this.AddressPostalCode = agSet.Adresa.PostalCode;
                this.AddressCountry = agSet.Adresa.Country;
                this.AddressCity = agSet.Adresa.City;
                this.UseUICache = agSet.chkUseUICache.Checked;
                this.UserLookStyle = Convert.ToInt32(agSet.cmbSkin.ItemData);
                this.UserSkinName = (string)agSet.cmbSkinName.ItemData;
                this.NationalBank = (string)agSet.cmbNationalBank.ItemData;

                // The new name is also copied into this agenda's AgendaList row in the main
                // database, found by IdentityGUID. First throws if that row is missing.
                MainDataContext dcm = new MainDataContext(CyvivioEnvironment.CsMainEntity);
                AgendaList mn = (from n in dcm.AgendaListSet where n.AgendaID == this.IdentityGUID select n).First();
                mn.Name = agSet.Adresa.FullName;
                dcm.Save();
            }
        }

        /// <summary>
        /// Opens currency converter user interface
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void btnMeny_Click(object sender, EventArgs e)
        {
            // The converter is disposed right after DoConversion. CurrencyCode is then read again
            // to update the open form's text box.
            using (AgendaCurrencyConverter currcnv = new AgendaCurrencyConverter())
                currcnv.DoConversion();

            // The form is found from the sending control. FindForm returns null for a control that
            // is not on a form, and the check skips that case.
            frmAgendaSet agset = (frmAgendaSet)((System.Windows.Forms.Control)sender).FindForm();
            if (agset != null)
                agset.txtMena.Text = CurrencyCode;
        }

        /// <summary>
        /// Signals the agenda there is still some work (e.g. caching)
        /// </summary>
        public void CloseWork()
        {
            // Without a logged-on user there is no ID to key the layout rows on, so nothing is
            // saved.
            if (UserInfo != null)
                SaveUICache();
        }

        /// <summary>
        /// Loads the combobox with the real estate types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadRealEstateItems(ComboboxEx cmb)
        {
            // Items are cleared first so repeated calls do not duplicate entries. Item data does
            // not follow display order; for example, flat carries 3 and garage 2.
            cmb.Properties.Items.Clear();
            cmb.AddItem(ResHelper.GetString("estates.land"), 0);
            cmb.AddItem(ResHelper.GetString("estates.flat"), 3);
            cmb.AddItem(ResHelper.GetString("estates.garage"), 2);
            cmb.AddItem(ResHelper.GetString("estates.onefamilyhouse"), 1);
            cmb.AddItem(ResHelper.GetString("estates.weekendhouse"), 5);
            cmb.AddItem(ResHelper.GetString("estates.nonresidential"), 4);
            cmb.AddItem(ResHelper.GetString("estates.residentialbuilding"), 6);
        }

        /// <summary>
        /// Loads the combobox with the ownership types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadOwnershipTypeItems(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Data values 0, 1 and 2 follow display order.
            cmb.AddItem(ResHelper.GetString("estates.personalproperty"), 0);
            cmb.AddItem(ResHelper.GetString("estates.rent"), 1);
            cmb.AddItem(ResHelper.GetString("estates.association"), 2);
        }

        /// <summary>
        /// Loads the combobox with parcel types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadParcelTypeItems(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Display order differs from the data values, which cover 0 to 6, with forest crop as
            // 5 and ploughland as 0.
            cmb.AddItem(ResHelper.GetString("estates.forestcrop"), 5);
            cmb.AddItem(ResHelper.GetString("estates.grassfield"), 1);
            cmb.AddItem(ResHelper.GetString("estates.ploughland"), 0);
            cmb.AddItem(ResHelper.GetString("estates.otherplace"), 6);
            cmb.AddItem(ResHelper.GetString("estates.pastureland"), 2);
            cmb.AddItem(ResHelper.GetString("estates.waterarea"), 4);
            cmb.AddItem(ResHelper.GetString("estates.buildup"), 3);
        }

        /// <summary>
        /// Loads the combobox with insurance objects
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadInsuranceObjects(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // -1 marks the placeholder choice ahead of the real values 0 to 2.
            cmb.AddItem(ResHelper.GetString("app.select"), -1);
            cmb.AddItem(ResHelper.GetString("insurance.person"), 0);
            cmb.AddItem(ResHelper.GetString("insurance.transport"), 1);
            cmb.AddItem(ResHelper.GetString("insurance.realestate"), 2);
        }

        /// <summary>
        /// Loads the combobox wth participant types of the insurance event
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadInsuranceParticipantTypes(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Data values 0, 1 and 2 follow display order.
            cmb.AddItem(ResHelper.GetString("insurance.aggrieved"), 0);
            cmb.AddItem(ResHelper.GetString("insurance.guilty"), 1);
            cmb.AddItem(ResHelper.GetString("insurance.witness"), 2);
        }

        /// <summary>
        /// Loads the comboxbo with transport types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadTransportTypeItems(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Data values 0 to 8 follow display order here.
            cmb.AddItem(ResHelper.GetString("transports.car"), 0);
            cmb.AddItem(ResHelper.GetString("transports.motorbike"), 1);
            cmb.AddItem(ResHelper.GetString("transports.truck"), 2);
            cmb.AddItem(ResHelper.GetString("transports.camion"), 3);
            cmb.AddItem(ResHelper.GetString("transports.motorboat"), 4);
            cmb.AddItem(ResHelper.GetString("transports.motorship"), 5);
            cmb.AddItem(ResHelper.GetString("transports.airplane"), 6);
            cmb.AddItem(ResHelper.GetString("transports.helicopter"), 7);
            cmb.AddItem(ResHelper.GetString("transports.other"), 8);
        }

        /// <summary>
        /// Loads the combobox with skin names
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadSkinNameItems(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Each skin name is both the label and the item data, so UserSkinName can select its
            // entry by name.
            List<string> skins = GUI.Messages.AvailableSkinNames();
            foreach (string skin in skins)
            {
                cmb.AddItem(skin, skin);
            }
        }

        /// <summary>
        /// Loads the combobox with national banks
        /// NBS - Narodna Banka Slovenska
        /// CNB - Ceska Narodni Banka
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadNationalBanksItems(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // The item data is the abbreviation text, the same value the NationalBank getter
            // returns and its setter passes to ToLegislature. This lets ShowSettings select and
            // store it as a round trip.
            cmb.AddItem(string.Format("({0}) {1}", Shared.Legislature.Slovak.NationalBankAbbreviations(), Shared.Legislature.Slovak.NationalBankName()), Shared.MethodExtensions.NationalBankAbbreviations(Shared.Legislature.Slovak));
            cmb.AddItem(string.Format("({0}) {1}", Shared.Legislature.Czech.NationalBankAbbreviations(), Shared.Legislature.Czech.NationalBankName()), Shared.MethodExtensions.NationalBankAbbreviations(Shared.Legislature.Czech));
            cmb.AddItem(string.Format("({0}) {1}", Shared.Legislature.ECB.NationalBankAbbreviations(), Shared.Legislature.ECB.NationalBankName()), Shared.MethodExtensions.NationalBankAbbreviations(Shared.Legislature.ECB));
        }

        /// <summary>
        /// Loads the combobox with transport cost types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadTransportCostTypes(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Values cover 0 to 7 but not in display order: cleaning is 3 and fee is 2.
            cmb.AddItem(ResHelper.GetString("trancost.maintenance"), 0);
            cmb.AddItem(ResHelper.GetString("trancost.repair"), 1);
            cmb.AddItem(ResHelper.GetString("transcost.cleaning"), 3);
            cmb.AddItem(ResHelper.GetString("trancost.fee"), 2);
            cmb.AddItem(ResHelper.GetString("transcost.control"), 4);
            cmb.AddItem(ResHelper.GetString("trancost.compulsory"), 5);
            cmb.AddItem(ResHelper.GetString("trancost.collision"), 6);
            cmb.AddItem(ResHelper.GetString("trancost.other"), 7);
        }

        /// <summary>
        /// Loads the combobox with real estate costs types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadRealEstateCostTypes(ComboboxEx cmb)
        {
            cmb.Properties.Items.Clear();
            // Values cover 0 to 13 in a different order from the labels. The last entry reuses the
            // trancost.other label with value 13.
            cmb.AddItem(ResHelper.GetString("escost.rent"), 0);
            cmb.AddItem(ResHelper.GetString("escost.electricity"), 1);
            cmb.AddItem(ResHelper.GetString("escost.gas"), 2);
            cmb.AddItem(ResHelper.GetString("escost.water"), 3);
            cmb.AddItem(ResHelper.GetString("escost.heating"), 4);
            cmb.AddItem(ResHelper.GetString("escost.scavengery"), 5);
            cmb.AddItem(ResHelper.GetString("escost.cleaning"), 12);
            cmb.AddItem(ResHelper.GetString("escost.media"), 6);
            cmb.AddItem(ResHelper.GetString("escost.tax"), 10);
            cmb.AddItem(ResHelper.GetString("escost.insurance"), 11);
            cmb.AddItem(ResHelper.GetString("escost.parking"), 8);
            cmb.AddItem(ResHelper.GetString("escost.repairs"), 9);
            cmb.AddItem(ResHelper.GetString("escost.service"), 7);
            cmb.AddItem(ResHelper.GetString("trancost.other"), 13);
        }

        /// <summary>
        /// Loads the combobox with era types
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadEraTypes(ComboboxEx cmb, bool doSelect)
        {
            cmb.Properties.Items.Clear();
            // doSelect adds a -1 placeholder first. The period kinds follow as 0 to 3.
            if (doSelect)
                cmb.AddItem(ResHelper.GetString("app.select"), -1);
            cmb.AddItem(ResHelper.GetString("app.monthly"), 0);
            cmb.AddItem(ResHelper.GetString("app.quarterly"), 1);
            cmb.AddItem(ResHelper.GetString("app.halfyearly"), 2);
            cmb.AddItem(ResHelper.GetString("app.yearly"), 3);
        }

        /// <summary>
        /// Loads the combobox with year's quarters
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadQuarters(ComboboxEx cmb, bool doSelect)
        {
            cmb.Properties.Items.Clear();
            if (doSelect)
                cmb.AddItem(ResHelper.GetString("app.select"), -1);
            // app.quarter is formatted with the quarter number, and the data value equals that
            // number, from 1 to 4.
            cmb.AddItem(ResHelper.GetString("app.quarter", 1.ToString()), 1);
            cmb.AddItem(ResHelper.GetString("app.quarter", 2.ToString()), 2);
            cmb.AddItem(ResHelper.GetString("app.quarter", 3.ToString()), 3);
            cmb.AddItem(ResHelper.GetString("app.quarter", 4.ToString()), 4);
        }

        /// <summary>
        /// Loads the combobox with months
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadMonths(ComboboxEx cmb, bool doSelect)
        {
            cmb.Properties.Items.Clear();
            if (doSelect)
                cmb.AddItem(ResHelper.GetString("app.select"), -1);
            // The data value equals the month number, from 1 for January to 12 for December.
            cmb.AddItem(ResHelper.GetString("app.january"), 1);
            cmb.AddItem(ResHelper.GetString("app.february"), 2);
            cmb.AddItem(ResHelper.GetString("app.march"), 3);
            cmb.AddItem(ResHelper.GetString("app.april"), 4);
            cmb.AddItem(ResHelper.GetString("app.may"), 5);
            cmb.AddItem(ResHelper.GetString("app.june"), 6);
            cmb.AddItem(ResHelper.GetString("app.jule"), 7);
            cmb.AddItem(ResHelper.GetString("app.august"), 8);
            cmb.AddItem(ResHelper.GetString("app.september"), 9);
            cmb.AddItem(ResHelper.GetString("app.october"), 10);
            cmb.AddItem(ResHelper.GetString("app.november"), 11);
            cmb.AddItem(ResHelper.GetString("app.december"), 12);
        }

        /// <summary>
        /// Loads the combobox with half-years
        /// </summary>
        /// <param name="cmb"></param>
        public static void LoadHalfYears(ComboboxEx cmb, bool doSelect)
        {
            cmb.Properties.Items.Clear();
            if (doSelect)
                cmb.AddItem(ResHelper.GetString("app.select"), -1);
            // The half-year number is both the formatting argument and the data value.
            cmb.AddItem(ResHelper.GetString("app.halfyear", 1.ToString()), 1);
            cmb.AddItem(ResHelper.GetString("app.halfyear", 2.ToString()), 2);
        }

        public static void LoadFurtherYears(ComboBoxEdit cmb)
        {
            cmb.Properties.Items.Clear();
            // Ten years starting with the current one: for year Y the items are Y to Y+9. They are
            // added as int values to a plain ComboBoxEdit, with no separate item data.
            int Year = DateTime.Now.Year;
            for (int i = Year; i < Year + 10; i++)
            {
                cmb.Properties.Items.Add(i);
            }
        }

        public static void LoadDETSourceMoving(ComboboxEx cmb, bool doSelect)
        {
            cmb.Properties.Items.Clear();
            // The placeholder uses a three-argument AddItem with -1 twice, unlike the other
            // loaders' two-argument form.
            if (doSelect)
                cmb.AddItem(ResHelper.GetString("app.select"), -1, -1);
            // Values come from MovingItemType: 100 to 104 for the first five entries, then 4, 3
            // and 1 for the estate, transport and fuelling entries.
            cmb.AddItem(ResHelper.GetString("budget.costs"), MovingItemType.Costs);
            cmb.AddItem(ResHelper.GetString("budget.incomes"), MovingItemType.Incomes);
            cmb.AddItem(ResHelper.GetString("dailyevidence.loandowndrown") + " - " + ResHelper.GetString("dailyevidence.drawdown"), MovingItemType.LoanPlus);
            cmb.AddItem(ResHelper.GetString("dailyevidence.payoff"), MovingItemType.LoanMinus);
            cmb.AddItem(ResHelper.GetString("detmenu.saving"), MovingItemType.SavingPlus);
            cmb.AddItem(ResHelper.GetString("budget.estatecosts"), MovingItemType.EstateCost);
            cmb.AddItem(ResHelper.GetString("budget.transportcosts"), MovingItemType.TransportCost);
            cmb.AddItem(ResHelper.GetString("budget.fuellings"), MovingItemType.Fuelling);
        }

        /// <summary>
        /// Codes from 100 upward sit apart from the small values 1, 3 and 4 used by EstateCost,
        /// TransportCost and Fuelling.
        /// </summary>
        internal class MovingItemType
        {
            public const int Costs = 100;
            public const int Incomes = 101;
            public const int LoanPlus = 102;
            public const int LoanMinus = 103;
            public const int SavingPlus = 104;
            public const int SavingMinus = 105;
            public const int EstateCost = 4;
            public const int TransportCost = 3;
            public const int Fuelling = 1;
        }
    }

    
}
