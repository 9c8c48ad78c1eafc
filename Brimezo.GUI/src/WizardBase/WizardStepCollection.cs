namespace WizardBase
{
  using System.Collections.ObjectModel;

  /// <summary>
  /// The steps of a WizardControl in the order the wizard goes through them. Adding a step places it
  /// in the wizard's page area.
  /// </summary>
  public class WizardStepCollection : Collection<WizardStep>
  {
    internal WizardStepCollection(WizardControl owner)
    {
      this.Owner = owner;
    }

    /// <summary>
    /// The wizard the steps belong to.
    /// </summary>
    public WizardControl Owner { get; private set; }

    protected override void InsertItem(int index, WizardStep item)
    {
      base.InsertItem(index, item);
      this.Owner.AddStep(item);
    }

    protected override void RemoveItem(int index)
    {
      WizardStep step = this[index];
      base.RemoveItem(index);
      this.Owner.RemoveStep(step);
    }
  }
}
