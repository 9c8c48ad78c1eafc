using System;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
    /// <summary>
    /// Constant symbol card: a code of up to 10 characters and its name.
    /// </summary>
    public partial class frmKaKonstSymboly : MaxKarta
    {
        public frmKaKonstSymboly()
        {
            InitializeComponent();
        }

        private void frmKaKonstSymboly_Load(object sender, EventArgs e)
        {
            Translate();
        }

        private void Translate()
        {
            label1.Text = ResHelper.GetString("app.code");
            label2.Text = ResHelper.GetString("app.name");
        }
    }
}
