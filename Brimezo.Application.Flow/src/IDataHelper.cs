/*
 * Exposes a connection string, an Entity Framework ObjectContext and a reload.
 */
using System.Data.Objects;

namespace Brimezo.Application.Flow
{
    public interface IDataHelper
    {
        string ConnectionString { get; }
        ObjectContext DC { get; }
        void Reload();
    }
}
