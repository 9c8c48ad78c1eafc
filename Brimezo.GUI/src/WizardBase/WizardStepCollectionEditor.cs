namespace WizardBase
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing.Design;
  using System.Windows.Forms.Design;

  /// <summary>
  /// An editor for the step collection
  /// </summary>
  internal class WizardStepCollectionEditor : CollectionEditor
  {
    /// <summary>
    /// Default Constructor
    /// </summary>
    /// <param name="type">Base type for the collection.</param>
    public WizardStepCollectionEditor(Type type)
      : base(type)
    {
    }

    /// <summary>
    /// Gets the data types that this collection editor can contain.
    /// </summary>
    /// <returns>An array of data types that this collection can contain.</returns>
    protected override Type[] CreateNewItemTypes()
    {
      return new Type[] { typeof(StartStep), typeof(IntermediateStep), typeof(FinishStep) };
    }

    /// <summary>
    /// Override EditValue to select the wizard control after modifying the collection.
    /// </summary>
    /// <param name="context">ITypeDescriptorContext for retrieving the IDesignerHost. The container is assumed to be an IDesignerHost.</param>
    /// <param name="provider">IServiceProvider for editing the collection.</param>
    /// <param name="value">The WizardStepCollection being edited.</param>
    /// <returns>The new value of the WizardStepCollection.</returns>
    public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
    {
      WizardStepCollection coll = (WizardStepCollection)value;
      WizardControl      wizard = coll.Owner;
      IDesignerHost        host = (IDesignerHost)context.Container;

      // Counted before editing. The base editor changes the same collection instance, so its Count
      // afterwards can be compared with this value.
      int oldCount = coll.Count;

      // Edit via CollectionEditor
      object val = base.EditValue(context, provider, value);

      // Only a shrinking collection triggers reselection. Adding or reordering steps leaves the
      // selection as it is.
      if (coll.Count < oldCount)
      {
        // A step was removed from the collection, so the WizardControl selection has to be
        // reset if the wizard control is not selected.
        SelectWizard(wizard, host);
      }
      return val;
    }

    /// <summary>
    /// Makes the wizard control the only selected component. Each missing piece (control, host,
    /// designer, selection service) ends the method silently without changing the selection.
    /// </summary>
    private void SelectWizard(WizardControl wizardControl, IDesignerHost host)
    {
      if (null == wizardControl)
      {
        return;
      }
      if (null == host)
      {
        return;
      }

      // The explicit cast throws if the host returns a designer of another type. Only null is
      // tolerated.
      WizardDesigner designer = (WizardDesigner)host.GetDesigner(wizardControl);
      if (null == designer)
      {
        return;
      }
      ISelectionService sel =(ISelectionService) host.GetService(typeof(ISelectionService));
      if (null == sel)
      {
        return;
      }
      object[] comps = new object[]{wizardControl};

      // Replace discards any previous selection, including a step that may have just been removed.
      sel.SetSelectedComponents(comps, SelectionTypes.Replace);
    }
  }
}
