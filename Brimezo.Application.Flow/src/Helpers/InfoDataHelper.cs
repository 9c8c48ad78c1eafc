/*
 * Supplies the Info entity context, creating it on first request from the connection string given
 * to the base constructor and replacing it whenever Reload is called.
 */
using Brimezo.DataAccess;
using System.Windows.Forms;
using System.Data.Objects;
using Brimezo.DataAccess.EntityModels.Info;

namespace Brimezo.Application.Flow.Helpers
{
	public sealed class InfoDataHelper : DataHelper
	{
		private InfoDataContext dc;

		public override ObjectContext DC
		{
			get
			{
				if (dc == null)
					dc = new InfoDataContext(ConnectionString);
				return dc;
			}
		}

		public InfoDataHelper()
            : base(CyvivioEnvironment.CsInfoEntity)
		{
		}

		public override void Reload()
		{
			dc = new InfoDataContext(ConnectionString);
		}
	}
}
