/*
 * Defines the closing wizard step, drawn with a light system background and a resource background
 * image. Its ForeColor is hidden from the designer.
 */
namespace WizardBase
{
  using System.ComponentModel;
  using System.ComponentModel.Design;
  using System.Drawing;
  using System.Drawing.Design;
  using System.Windows.Forms;
  using System.Windows.Forms.Design;

  [ToolboxItem(false)]
  [DefaultEvent("Click")]
  [Designer(typeof(WizardStepDesigner))]
  public class FinishStep : WizardStep
  {
    public FinishStep()
    {
      this.BackColor = SystemColors.ControlLightLight;
        this.BackgroundImage = Brimezo.GUI.Properties.Resources.back;
    }

    /// <summary>
    /// Restores the step's look: light background, the resource image, and a tiled image layout.
    /// </summary>
    internal override void Reset()
    {
      this.BackColor = SystemColors.ControlLightLight;
        this.BackgroundImage = Brimezo.GUI.Properties.Resources.back;
        this.BackgroundImageLayout = ImageLayout.Tile;
    }

        /// <summary>
        /// The default matches the color set in the constructor and Reset, so the designer treats
        /// that color as unchanged and does not write it to code.
        /// </summary>
        [DefaultValue(typeof(Color), "ControlLightLight")]
    public override Color BackColor
    { 
      get
      {
        return base.BackColor;
      }
      set
      {
        base.BackColor = value;
      }
    }

    /// <summary>
    /// Hidden from the property grid and never written into designer code; the value just passes
    /// through to the base.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public override Color ForeColor
    {
      get
      {
        return base.ForeColor;
      }
      set
      {
        base.ForeColor = value;
      }
    }

  }
}
