using DevExpress.XtraEditors;

namespace Brimezo.Homebanking
{
	/// <summary>
	/// Databanking login: client ID, the kind of secret (1 password, 2 certificate code) and the secret.
	/// </summary>
	public partial class frmSLSP_Login : XtraForm
	{
		public frmSLSP_Login()
		{
			InitializeComponent();
		}
	}
}
