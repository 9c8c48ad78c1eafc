/*
 * Builds SQL Server Compact connection strings, both plain ones and Entity Framework ones that
 * point at model metadata embedded in the Brimezo.DataAccess assembly. It also creates and
 * test-opens database files, and runs semicolon-separated SQL scripts. ExecuteMemScript loads a
 * script resource from the executing assembly and passes a reader over it to ExecuteScriptData,
 * which runs each statement on the caller's connection, so that connection must already be open.
 * No state is kept between calls.
 */
using System;
using System.Data.SqlServerCe;
using System.Data.EntityClient;
using System.IO;
using System.Data;
using System.Reflection;
using Brimezo.SystemUtils;
using Brimezo.SystemUtils.Exceptions;
using Brimezo.Resources;

namespace Brimezo.DataAccess
{
    public static class Server
    {
        public static string GetConnectionString(string FileName)
        {
            return @"Data Source = " + FileName;
        }
        public static string GetConnectionString(string fileName, string modelName)
        {
            string connString = GetConnectionString(fileName);
            // The placeholder is used three times, so modelName "EntityModels.Main.MainContext"
            // yields the .csdl, .ssdl and .msl resource paths for that name, joined by '|'.
            var modelUri = String.Format("res://Brimezo.DataAccess/{0}.csdl|res://Brimezo.DataAccess/{0}.ssdl|res://Brimezo.DataAccess/{0}.msl", modelName);
            var conn = new EntityConnectionStringBuilder
            {
                Provider = "System.Data.SqlServerCe.3.5",
                ProviderConnectionString = connString,
                Metadata = modelUri
            };
            return conn.ToString();
        }
        public static string GetAgendaConnectionString(string FileName)
        {
            return GetConnectionString(FileName, @"EntityModels.Agenda.AgendaContext");
        }
        public static string GetMainConnectionString(string FileName)
        {
            return GetConnectionString(FileName, @"EntityModels.Main.MainContext");
        }
        public static string GetInfoConnectionString(string FileName)
        {
            return GetConnectionString(FileName, @"EntityModels.Info.InfoContext");
        }

        public static SqlCeCreationResult CreateDatabaseFile(string FileName)
        {
            string connString = GetConnectionString(FileName);
            // AlreadyExists stays as the result when the file was already there and opens fine;
            // CreatedNew replaces it only when the engine made the file.
            SqlCeCreationResult result = SqlCeCreationResult.AlreadyExists;
            SqlCeConnection cn = null;
            try
            {
                if (!File.Exists(FileName))
                {
                    using (SqlCeEngine en = new SqlCeEngine(connString))
                    {
                        en.CreateDatabase();
                        result = SqlCeCreationResult.CreatedNew;
                        en.Dispose();
                    }
                }
                // This check runs after creation as well, so a newly created file is also
                // test-opened before CreatedNew is returned.
                if (File.Exists(FileName))
                {
                    cn = new SqlCeConnection(connString);
                    cn.Open();
                    bool res = cn.State == ConnectionState.Open;
                    if (!res) { result = SqlCeCreationResult.Error; }
                }
            }
            catch (SqlCeException)
            {
                return SqlCeCreationResult.Error;
            }
            catch (Exception)
            {
                return SqlCeCreationResult.Error;
            }
            finally
            {
                if ((cn != null) && (cn.State == ConnectionState.Open))
                {
                    cn.Dispose();
                }
            }
            return result;
        }

        public static bool ExecuteScriptData(SqlCeConnection data, TextReader reader)
        {
            // Every ';' ends a statement, so "A; B;" yields "A", " B" and an empty tail, which is
            // skipped below.
            string[] commandsText = reader.ReadToEnd().Split(';');
            try
            {
                foreach (string text in commandsText)
                {
                    // Line breaks become spaces so that a statement spread over several lines runs
                    // as one command text.
                    string script = text.Replace('\n', ' ');
                    script = script.Replace('\r', ' ');
                    script = script.Trim();
                    if (script != String.Empty)
                    {
                        SqlCeCommand cmd = new SqlCeCommand(script, data);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Execution stops at the first failing statement, and statements run before it
                // stay executed; the error reaches the caller wrapped, so true is returned only
                // when every statement ran.
                throw new CyvivioDataAccessException(ex);
            }
            return true;
        }

        public static bool ExecuteMemScript(SqlCeConnection Connection, string ResourceFileName)
        {
            // For ResourceFileName "init.sql" this gives "Brimezo.DataAccess.Scripts.init.sql".
            String resourceName = String.Format("{0}.{1}.{2}", "Brimezo.DataAccess", "Scripts", ResourceFileName);
            using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
            {
                using (TextReader reader = new StreamReader(stream))
                {
                    return ExecuteScriptData(Connection, reader);
                }
            }
        }
    }
}
