using System;
using System.Data;
using System.Data.SqlServerCe;
using Brimezo.SystemUtils.Exceptions;

namespace Brimezo.DataAccess
{
/// <summary>
/// Wraps one SqlCeCommand for a single execution: every Execute method sets the command field to
/// null in finally, so a second call on the same instance throws NullReferenceException.
/// </summary>
public class DirectCommand
{
private SqlCeCommand sqlCommand;

#region Konstruktor:

/// <summary>
/// Konstruktor za DirectCommand, predavajući mu komandu koju treba izvršiti.
/// Predpokladom je da je već stavljena u connection string globalna konekcija.
/// </summary>
/// <param name="command"></param>
public DirectCommand(string command)
{
// No connection is attached here, so ExecuteReader, Execute and ExecuteScalar throw
// CyvivioDataAccessException unless a connection is set before running.
sqlCommand = new SqlCeCommand(command);
}

/// <summary>
/// inicijalizacija sa konekcijom zadatom sa connection string-om 
/// </summary>
/// <param name="command"></param>
/// <param name="connectionString"></param>
public DirectCommand(string command, string connectionString)
{
if ((string.IsNullOrEmpty(connectionString)))
{
throw new CyvivioDataAccessException("Connection string is null or empty");
}

        // The connection is created closed; the Execute methods open it on demand.
        SqlCeConnection connection = new SqlCeConnection(connectionString);            
        sqlCommand = new SqlCeCommand(command, connection);            
}

/// <summary>
/// inicijalizacija sa SqlConnection 
/// </summary>
/// <param name="command"></param>
/// <param name="connection"></param>
public DirectCommand(string command, IDbConnection connection)
{
if (connection == null)
{
throw new CyvivioDataAccessException("Connection cannot be null.");
}

        // The cast throws InvalidCastException for any IDbConnection that is not a
        // SqlCeConnection.
        sqlCommand = new SqlCeCommand(command, (SqlCeConnection)connection);
}

#endregion //konstruktor

/// <summary>
/// Dodavanje ulaznog parametra
/// </summary>
/// <param name="name"></param>
/// <param name="value"></param>
public void AddParameter(string name, object value)
{
sqlCommand.Parameters.AddWithValue(name, value);
}

/// <summary>
/// execute direct command with return object reader
/// </summary>
/// <returns></returns>
public IDataReader ExecuteReader()
{
if (sqlCommand.Connection == null)
{
throw new CyvivioDataAccessException("Cannot execute direct command on null connection.");
}

IDataReader dr = null;            
try            
{                
//ako je connection zatvoren otvori je                
if (sqlCommand.Connection.State != ConnectionState.Open)
{
sqlCommand.Connection.Open();
}
// CloseConnection hands the connection to the reader, so the caller must dispose the reader to
// close the connection.
dr = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
}
catch (Exception exc)
{
// On failure the connection is closed here, because no reader exists to close it.
sqlCommand.Connection.Close();
throw new CyvivioDataAccessException(exc);
}
finally
{
// Only the field is cleared; the returned reader still holds the command's connection.
this.sqlCommand = null;
}

return dr;
}

/// <summary>
/// execute DirectCommand 
/// </summary>
/// <returns>true if any row was affected</returns>
public bool Execute()
{
bool dr = false;

if (sqlCommand.Connection == null)
{
throw new CyvivioDataAccessException("Cannot execute direct command on null connection.");
}

bool opened = sqlCommand.Connection.State != ConnectionState.Open;
try
{
//ako je connection zatvoren otvori je
if (opened)
{
sqlCommand.Connection.Open();
}
// Returns true only when at least one row was affected, so an UPDATE matching no rows gives false.
dr = (sqlCommand.ExecuteNonQuery() > 0);
}
catch (Exception exc)
{
throw new CyvivioDataAccessException(exc);
}
finally
{
// Only a connection opened here is closed; one the caller opened stays open.
if (opened) sqlCommand.Connection.Close();
this.sqlCommand = null;
}

return dr;
}

/// <summary>
/// return CommandText  
/// </summary>
/// <returns>string</returns>
public string CommandText()
{
// Throws NullReferenceException once any Execute method has run, because the field is then null.
return sqlCommand.CommandText;
}
      
/// <summary>
/// execute command
/// </summary>
/// <returns></returns>
public object ExecuteScalar()
{
if (sqlCommand.Connection == null)
{
throw new CyvivioDataAccessException("Cannot execute direct command on null connection.");
}

bool opened = sqlCommand.Connection.State != ConnectionState.Open;
try
{
//ako je connection zatvoren otvori je
if (opened)
{
sqlCommand.Connection.Open();
}
return sqlCommand.ExecuteScalar();
}
catch (Exception exc)
{
throw new CyvivioDataAccessException(exc);
}
finally
{
if (opened) sqlCommand.Connection.Close();
this.sqlCommand = null;
}
}

/// <summary>
/// execute command and return dataTable
/// </summary>
/// <returns></returns>
public DataTable ExecuteDataSet()
{
// The adapter opens and closes the connection itself, and the command field is not cleared, so
// this method can be called again.
SqlCeDataAdapter dataDapter = new SqlCeDataAdapter(sqlCommand);
DataTable dataTable = new DataTable("viewTable");
dataDapter.Fill(dataTable);

return dataTable;
}
}
}
