/*
 * Provides a property-grid drop-down that lists the wizard's steps by name. Picking one makes it
 * the owning wizard's current step. EditValue builds the list box and packs context, provider and
 * collection into its Tag so the selection handler can reach them. It then waits in
 * DropDownControl until the handler closes the drop-down. The collection object itself is returned
 * unchanged.
 */
namespace WizardBase
{
  using System;
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing.Design;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;

  internal class WizardStepCollectionEnumEditor : UITypeEditor
  {
    public override object EditValue(
      ITypeDescriptorContext context, IServiceProvider provider, Object value)
    {
      IWindowsFormsEditorService edSvc =
          (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

      // Without the editor service no drop-down can be shown, so the value is returned as is.
      if (null == edSvc)
      {
        return value;
      }

      WizardStepCollection coll = (WizardStepCollection)value;

      ListBox lbox = new ListBox();
      lbox.Tag = new object[] { context, provider, value };
      lbox.Dock = DockStyle.Fill;
      lbox.HorizontalScrollbar = true;
      lbox.SelectedIndexChanged += new EventHandler(this.OnListBoxSelectedIndexChanged);

      // Entries follow collection order, so a list index equals a step index.
      for (int i = 0; i < coll.Count; i++)
      {
        lbox.Items.Add( coll[i].Name );
      }

      edSvc.DropDownControl(lbox);
      lbox.Dispose();

      return value;
    }

    public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
    {
      return UITypeEditorEditStyle.DropDown;
    }

    private void OnListBoxSelectedIndexChanged(Object sender, EventArgs args)
    {
      ListBox lbox = sender as ListBox;

      if (null == lbox)
      {
        return;
      }

      // Tag slot 1 holds the provider and slot 2 the collection, as packed in EditValue.
      IServiceProvider provider = (IServiceProvider)((object[])lbox.Tag)[1];
      WizardStepCollection coll = (WizardStepCollection)((object[])lbox.Tag)[2];

      IWindowsFormsEditorService edSvc =
        (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));

      if (null == edSvc)
      {
        return;
      }

      // For example, picking the third entry sets CurrentStepIndex to 2.
      coll.Owner.CurrentStepIndex = lbox.SelectedIndex;

      edSvc.CloseDropDown();
      lbox.Dispose();
    }
  }
}
