namespace WizardBase
{
  using System.ComponentModel;
  using System.Drawing;
  using System.Windows.Forms;

  /// <summary>
  /// One page of a WizardControl. The wizard docks it over its page area and shows one step at a
  /// time; the controls of the page are added to the step.
  /// </summary>
  [ToolboxItem(false)]
  [Designer(typeof(WizardStepDesigner))]
  public class WizardStep : Panel
  {
    public WizardStep()
    {
      this.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Gives the step its default look. The designer calls it on a step it has just created.
    /// </summary>
    internal virtual void Reset()
    {
      this.BackColor = SystemColors.Control;
      this.BackgroundImage = null;
    }
  }
}
