/*
 * Backs a dialog for one insurance event: contract kind, insured object, number, date and time,
 * place, description, closed flag and a police record page. On load, resource strings replace the
 * placeholder captions set at design time; on OK, the object and date are checked before the
 * dialog may close.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Brimezo.Application.Flow.Controls;
using Brimezo.GUI;
using Brimezo.Resources;

namespace Brimezo.Application.Flow.Cards
{
  public partial class frmKaInsEvent : MaxKarta
  {
    public frmKaInsEvent()
    {
      InitializeComponent();
    }

    private void cmbObject_Load(object sender, EventArgs e)
    {

    }

    private void frmKaInsEvent_Load(object sender, EventArgs e)
    {
      // Runs after InitializeComponent has set the captions, so the resource text overwrites them.
      this.Translate();
    }

    void Translate()
    {
      this.label1.Text = ResHelper.GetString("insurance.insurancekind");//kind of insurance

      labelControl1.Text = ResHelper.GetString("insurance.eventdate");//event date

      labelControl2.Text = ResHelper.GetString("insurance.eventno");//event no

      labelControl3.Text = ResHelper.GetString("insurance.eventplace");//event place

      labelControl4.Text = ResHelper.GetString("insurance.eventdescription");//event description

      chkClosed.Text = ResHelper.GetString("insurance.eventclosed");//closed event

      chkInvestigate.Text = ResHelper.GetString("insurance.investigate");//police investigation

      this.lblObjectInsurance.Text = ResHelper.GetString("insurance.contract");//object of insurance

      this.pageParticipants.Text = ResHelper.GetString("insurance.participants");//participants

      this.pageAmounts.Text = ResHelper.GetString("insurance.amounts");//amounts

      this.pagePolice.Text = ResHelper.GetString("insurance.police");//police record
    }

    private void txtEventDate_EditValueChanged(object sender, EventArgs e)
    {

    }

    private void btnOK_Click(object sender, EventArgs e)
    {
       // Checks run in order, object then date, and only the first failure is reported. Setting
       // DialogResult to None keeps the dialog open so the user can correct the focused field.
       if (cmbObject.IsNotSelected())
       {
         Messages.ShowMessage(ResHelper.GetString("insurance.requiredobject"), MessageInfoType.Warning);
         cmbObject.Focus();
         DialogResult = DialogResult.None;
         return;
       }

      // The date editor starts with a null value, and an empty DateEdit reports DateTime.MinValue,
      // so this catches an unset date.
      if (txtEventDate.DateTime == DateTime.MinValue)
      {
        Messages.ShowMessage(ResHelper.GetString("warnings.mandatorydate"), MessageInfoType.Warning);
        txtEventDate.Focus();
        DialogResult = DialogResult.None;
        return;
      }
    }

  }
}
