/*
 * Declares two contracts. One returns longs per table name and reads or writes strings by integer
 * code and user; the other pairs a table name with a long.
 */
using System.Data.Objects.DataClasses;
using System.Data.Objects;

namespace Brimezo.DataAccess.EntityModels
{
    public interface ICyvivioDataContext
    {
        long GenID(string TableName);
        long GenID(string TableName, long Step);
        string IniRead(int code, string defaultValue);
        string IniRead(int code, long userID, string defaultValue);
        void IniWrite(int code, long userId, string value);
        
    }

    public interface IGenerator
    {
        string TableName { get; set; }
        long Value { get; set; }
    }

}
