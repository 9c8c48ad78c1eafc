/*
 * Replaces designer texts: title and name label show the resource text "app.title", the version
 * label the running application's product version.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Brimezo.Resources;

namespace Cyvivio
{
    /// <summary>
    /// Shows the program's name and version.
    /// </summary>
    public partial class frmAbout : XtraForm
    {
        public frmAbout()
        {
            InitializeComponent();
            this.Text = this.lblName.Text = ResHelper.GetString("app.title");
            this.lblVersion.Text = Application.ProductVersion;
        }
    }
}
