namespace WizardBase
{
  using System;

  /// <summary>
  /// Raised by the Next button before the wizard moves on; a handler that sets Cancel keeps the
  /// wizard on the current step.
  /// </summary>
  public delegate void WizardNextButtonClickEventHandler(WizardControl sender, WizardNextButtonClickEventArgs args);

  public class WizardNextButtonClickEventArgs : EventArgs
  {
    public bool Cancel { get; set; }
  }
}
