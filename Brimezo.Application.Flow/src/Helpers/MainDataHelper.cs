/*
 * Creates the main entity context from the connection string on first DC access; Reload replaces
 * it, so later DC reads use a fresh context.
 */
using System.Data.Objects;

namespace Brimezo.Application.Flow.Helpers
{
 public sealed class MainDataHelper: DataHelper
 {
  DataAccess.EntityModels.Main.MainDataContext dc;

  public override ObjectContext DC
  {
   get
   {
    if (dc == null)
     dc = new DataAccess.EntityModels.Main.MainDataContext(this.ConnectionString);
    return dc;
   }
  }

  public MainDataHelper()
   : base(CyvivioEnvironment.CsMainEntity)
  {
  }

  public override void Reload()
  {
   dc = new DataAccess.EntityModels.Main.MainDataContext(this.ConnectionString);
  }
 }
}
