namespace WizardBase
{
  using System.ComponentModel;

  /// <summary>
  /// First page of a wizard, offered by the step collection editor beside IntermediateStep and
  /// FinishStep.
  /// </summary>
  [ToolboxItem(false)]
  public class StartStep : WizardStep
  {
  }
}
