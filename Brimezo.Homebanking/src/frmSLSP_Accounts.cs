using System;
using DevExpress.XtraEditors;

namespace Brimezo.Homebanking
{
	/// <summary>
	/// Databanking dialog: the account (or all accounts) and the period whose turnovers are read.
	/// </summary>
	public partial class frmSLSP_Accounts : XtraForm
	{
		public frmSLSP_Accounts()
		{
			InitializeComponent();
			// The period offered is the current month up to today.
			txtOd.DateTime = DateTime.Today.AddDays(1 - DateTime.Today.Day);
			txtDo.DateTime = DateTime.Today;
		}
	}
}
