using System;
using System.Collections.Generic;
using Brimezo.SystemUtils.Exceptions;

using System.Data.SqlServerCe;

namespace Brimezo.DataAccess
{
    /// <summary>
    /// Batchová trida provádející vice DirectCommand za sebou zaji primo pres objekt
    /// SqlCeConnection.
    /// </summary>
    public class BatchDirectCommand
    {
        private List<DirectCommand> commands;
        //sdílené pripojení k DBCE
        private SqlCeConnection connection;

        /// <summary>
        /// Konstruktor, kterému musí být predáno existující SqlCeConnection.
        /// </summary>
        /// <param name="Connection"></param>
        public BatchDirectCommand(Object Connection)
        {
            if (Connection == null) throw new CyvivioDataAccessException("Connection cannot be null.");
            // The argument is typed as Object but is cast unchecked, so anything other than a
            // SqlCeConnection fails here with InvalidCastException, not the data access exception.
            connection = (SqlCeConnection)Connection;
            commands = new List<DirectCommand>();
        }

        /// <summary>
        /// Pridá DirectCommandu.
        /// </summary>
        /// <param name="command">Existující DirectCommand.</param>
        public void AddCommand(DirectCommand command)
        {
            commands.Add(command);
        }

        /// <summary>
        /// Provede vlozené DirectCommandy. Prechazí seznamem vlozených tridou DirectCommand a 
        /// provádí je za sebou pres jeden objekt pripojení SqlCeConnection.
        /// </summary>
        public void ExecuteBatch()
        {
            // The connection is closed after every batch, so the same instance can run
            // ExecuteBatch again; it is reopened on the next call.
            if (connection == null) throw new CyvivioDataAccessException("Cannot execute direct command on null connection.");
            try
            {
                //otevrení pripojení
                if (connection.State != System.Data.ConnectionState.Open) connection.Open();
                //běžící prikaz
                SqlCeCommand command;
                //procházení seznamu prikazů
                foreach (DirectCommand dc in commands)
                {
                    //vytvorení SqlCeCommand, které priradíme existující pripojení (z toho duvodu
                    //nemůžeme pouzít samostatně tridu DirectCommand)
                    //je to jedina moznost, která nám umoznuje provést více DirectCommandu za sebou
                    //aniz by se otevíralo vzdy nové pripojení
                    command = new SqlCeCommand(dc.CommandText(), connection);
                    // Commands run one by one with no transaction; if one fails, those before it
                    // stay applied and the rest are skipped.
                    command.ExecuteNonQuery();
                }
            }
            catch (Exception exc)
            {
                // Every failure, including open errors, is wrapped into
                // CyvivioDataAccessException, and the finally block still closes the connection.
                throw new CyvivioDataAccessException(exc);
            }
            finally
            {
                //pripojení zavreme (u DirectCommandu by zustalo otevrené navzdycky!)
                connection.Close();
            }
        }
    }
}
