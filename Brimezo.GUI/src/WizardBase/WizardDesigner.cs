namespace WizardBase
{
  using System.Collections;
  using System.Windows.Forms.Design;

  /// <summary>
  /// Design-time support of WizardControl.
  /// </summary>
  internal class WizardDesigner : ParentControlDesigner
  {
  }

  /// <summary>
  /// Design-time support of a step: controls can be dropped on it, and a new step gets its default look.
  /// </summary>
  internal class WizardStepDesigner : ParentControlDesigner
  {
    public override void InitializeNewComponent(IDictionary defaultValues)
    {
      base.InitializeNewComponent(defaultValues);
      ((WizardStep)this.Control).Reset();
    }
  }
}
