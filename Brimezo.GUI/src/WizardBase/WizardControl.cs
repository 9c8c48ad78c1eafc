/*
 * User control that pages through a collection of steps placed in pnlSteps, one shown at a time,
 * with CurrentStepIndex setting the visible step and the buttons together. AddStep and RemoveStep
 * keep the page area and buttons in step with WizardSteps. Back lowers the index; Next raises
 * NextButtonClick and advances only when no handler cancels. Finish and Cancel only raise their
 * events and leave everything else to the handlers.
 */
namespace WizardBase
{
  using System;
  using System.ComponentModel;
  using System.Drawing.Design;
  using System.Windows.Forms;
  using Brimezo.Resources;

  /// <summary>
  /// A wizard: its steps fill the page area one at a time, and the buttons below go back, go on,
  /// finish or cancel. Back is enabled after the first step, Next up to the last one, and Finish
  /// shows on the last step.
  /// </summary>
  [Designer(typeof(WizardDesigner))]
  [DefaultEvent("NextButtonClick")]
  public class WizardControl : UserControl, ILang
  {
    /// <summary>
    /// Backing value of CurrentStepIndex; it starts at 0, the first step.
    /// </summary>
    private int currentStepIndex;

    public WizardControl()
    {
      InitializeComponent();
      // Created after InitializeComponent because AddStep adds to pnlSteps, which must exist by
      // then.
      this.WizardSteps = new WizardStepCollection(this);
    }

    #region Events

    /// <summary>
    /// Raised before the wizard leaves the current step for the next one.
    /// </summary>
    public event WizardNextButtonClickEventHandler NextButtonClick;
    public event EventHandler FinishButtonClick;
    public event EventHandler CancelButtonClick;

    #endregion

    #region Properties

    [Editor(typeof(WizardStepCollectionEditor), typeof(UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    public WizardStepCollection WizardSteps { get; private set; }

    /// <summary>
    /// Index of the step shown. Setting it shows that step and sets the buttons for it.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int CurrentStepIndex
    {
      get { return this.currentStepIndex; }
      set
      {
        this.currentStepIndex = value;
        // Example: with 3 steps last is 2; index 0 gives Back off, Next on, Finish hidden, and
        // index 2 gives Back on, Next off, Finish shown.
        int last = this.WizardSteps.Count - 1;
        for (int i = 0; i <= last; i++)
        {
          // Steps other than the current one stay in pnlSteps, just hidden.
          this.WizardSteps[i].Visible = i == value;
        }
        this.BackButtonEnabled = value > 0;
        this.NextButtonEnabled = value < last;
        this.btnFinish.Visible = value == last;
      }
    }

    public string BackButtonText { get { return this.btnBack.Text; } set { this.btnBack.Text = value; } }
    public bool BackButtonEnabled { get { return this.btnBack.Enabled; } set { this.btnBack.Enabled = value; } }
    public bool BackButtonVisible { get { return this.btnBack.Visible; } set { this.btnBack.Visible = value; } }

    public string NextButtonText { get { return this.btnNext.Text; } set { this.btnNext.Text = value; } }
    public bool NextButtonEnabled { get { return this.btnNext.Enabled; } set { this.btnNext.Enabled = value; } }
    public bool NextButtonVisible { get { return this.btnNext.Visible; } set { this.btnNext.Visible = value; } }

    public string FinishButtonText { get { return this.btnFinish.Text; } set { this.btnFinish.Text = value; } }
    public bool FinishButtonEnabled { get { return this.btnFinish.Enabled; } set { this.btnFinish.Enabled = value; } }

    public bool CancelButtonEnabled { get { return this.btnCancel.Enabled; } set { this.btnCancel.Enabled = value; } }
    public bool CancelButtonVisible { get { return this.btnCancel.Visible; } set { this.btnCancel.Visible = value; } }

    public bool HelpButtonEnabled { get { return this.btnHelp.Enabled; } set { this.btnHelp.Enabled = value; } }
    public bool HelpButtonVisible { get { return this.btnHelp.Visible; } set { this.btnHelp.Visible = value; } }

    #endregion

    #region Methods

    /// <summary>
    /// Sets the button captions in the current language.
    /// </summary>
    public void Translate()
    {
      this.BackButtonText = ResHelper.GetString("wizard.agenda.string04");
      this.NextButtonText = ResHelper.GetString("wizard.agenda.string05");
      this.FinishButtonText = ResHelper.GetString("wizard.agenda.string16");
      // There is no text property for Cancel, so its button caption is set directly.
      this.btnCancel.Text = ResHelper.GetString("app.cancel");
    }

    /// <summary>
    /// Places a step added to WizardSteps in the page area.
    /// </summary>
    internal void AddStep(WizardStep step)
    {
      this.pnlSteps.Controls.Add(step);
      // Re-applying the index shows or hides the new step and recounts the buttons: on index 1 of
      // two steps, adding a third enables Next and hides Finish.
      this.CurrentStepIndex = this.currentStepIndex;
    }

    internal void RemoveStep(WizardStep step)
    {
      this.pnlSteps.Controls.Remove(step);
      // Clamps the index to the last position of WizardSteps, and to 0 when Count - 1 is negative,
      // so the index points at an existing step or 0.
      this.CurrentStepIndex = Math.Min(this.currentStepIndex, Math.Max(this.WizardSteps.Count - 1, 0));
    }

    private void btnBack_Click(object sender, EventArgs e)
    {
      // Back is enabled only above index 0, so a click never goes before the first step.
      this.CurrentStepIndex = this.currentStepIndex - 1;
    }

    private void btnNext_Click(object sender, EventArgs e)
    {
      WizardNextButtonClickEventArgs args = new WizardNextButtonClickEventArgs();
      if (this.NextButtonClick != null)
      {
        // A handler that sets Cancel keeps the wizard on the current step.
        this.NextButtonClick(this, args);
      }
      if (!args.Cancel)
      {
        // Next is disabled on the last step, so this never steps past it.
        this.CurrentStepIndex = this.currentStepIndex + 1;
      }
    }

    private void btnFinish_Click(object sender, EventArgs e)
    {
      if (this.FinishButtonClick != null)
      {
        // The step does not change here; the handler decides what follows.
        this.FinishButtonClick(this, EventArgs.Empty);
      }
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      if (this.CancelButtonClick != null)
      {
        this.CancelButtonClick(this, EventArgs.Empty);
      }
    }

    #endregion

    #region Windows Form Designer generated code

    private Panel pnlSteps;
    private Panel pnlButtons;
    private Button btnHelp;
    private Button btnBack;
    private Button btnNext;
    private Button btnFinish;
    private Button btnCancel;

    /// <summary>
    /// pnlSteps is added before the bottom-docked pnlButtons, so the button strip is laid out first
    /// and the steps fill the rest.
    /// </summary>
    private void InitializeComponent()
    {
      this.pnlSteps = new System.Windows.Forms.Panel();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnBack = new System.Windows.Forms.Button();
      this.btnNext = new System.Windows.Forms.Button();
      this.btnFinish = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.pnlButtons.SuspendLayout();
      this.SuspendLayout();
      // 
      // pnlSteps
      // 
      this.pnlSteps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlSteps.Location = new System.Drawing.Point(0, 0);
      this.pnlSteps.Name = "pnlSteps";
      this.pnlSteps.Size = new System.Drawing.Size(500, 355);
      this.pnlSteps.TabIndex = 0;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnHelp);
      this.pnlButtons.Controls.Add(this.btnBack);
      this.pnlButtons.Controls.Add(this.btnNext);
      this.pnlButtons.Controls.Add(this.btnFinish);
      this.pnlButtons.Controls.Add(this.btnCancel);
      this.pnlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.pnlButtons.Location = new System.Drawing.Point(0, 355);
      this.pnlButtons.Name = "pnlButtons";
      this.pnlButtons.Size = new System.Drawing.Size(500, 45);
      this.pnlButtons.TabIndex = 1;
      // 
      // btnHelp
      // 
      this.btnHelp.Location = new System.Drawing.Point(10, 11);
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.Size = new System.Drawing.Size(75, 23);
      this.btnHelp.TabIndex = 0;
      this.btnHelp.Text = "?";
      // 
      // btnBack
      // 
      this.btnBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnBack.Location = new System.Drawing.Point(172, 11);
      this.btnBack.Name = "btnBack";
      this.btnBack.Size = new System.Drawing.Size(75, 23);
      this.btnBack.TabIndex = 1;
      this.btnBack.Text = "< Back";
      this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
      // 
      // btnNext
      // 
      this.btnNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnNext.Location = new System.Drawing.Point(253, 11);
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(75, 23);
      this.btnNext.TabIndex = 2;
      this.btnNext.Text = "Next >";
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnFinish
      // 
      this.btnFinish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnFinish.Location = new System.Drawing.Point(334, 11);
      this.btnFinish.Name = "btnFinish";
      this.btnFinish.Size = new System.Drawing.Size(75, 23);
      this.btnFinish.TabIndex = 3;
      this.btnFinish.Text = "Finish";
      this.btnFinish.Visible = false;
      this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCancel.Location = new System.Drawing.Point(415, 11);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 4;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // WizardControl
      // 
      this.Controls.Add(this.pnlSteps);
      this.Controls.Add(this.pnlButtons);
      this.Name = "WizardControl";
      this.Size = new System.Drawing.Size(500, 400);
      this.pnlButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion
  }
}
