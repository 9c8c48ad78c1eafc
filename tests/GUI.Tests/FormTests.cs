/*
 * Checks single GUI controls and forms apart from any agenda: the progress gauge, the wizard, the
 * message box buttons, language selection and the item-data combo. Find looks controls up by name
 * anywhere under a parent, so the tests can reach child controls the classes do not expose as
 * fields.
 */
using System.Windows.Forms;
using Brimezo.GUI.Controls;
using Brimezo.GUI.Forms;
using WizardBase;
using Xunit;

namespace Brimezo.GUI.Tests
{
	public class FormTests
	{
		/// <summary>
		/// Controls.Find searches all levels; the first match is cast, and no match throws at the
		/// index.
		/// </summary>
		static T Find<T>(Control parent, string name) where T : Control
		{
			return (T)parent.Controls.Find(name, true)[0];
		}

		[Fact]
		public void GaugeCountsStepsAndItemsAndStaysFullPastTheEnd()
		{
			using (Gauge g = new Gauge())
			{
				// as the currency conversion drives it: 9 items, one more TickTotal at the end
				g.ShowTotal(string.Empty, "1/9", 9999, 9, "caption");
				// A step bar of two: the third Tick runs past the end, and the bar stays at 2.
				g.Max = 2;
				g.Reset();
				g.Tick();
				g.Tick("two");
				g.Tick();
				// Ten total ticks against nine items: the total bar stops at 9.
				for (int i = 0; i < 10; i++)
				{
					g.TickTotal();
				}
				Assert.Equal(2, Find<ProgressBar>(g, "pbProgress").Value);
				// A Tick without text keeps the text set by the last Tick that had one.
				Assert.Equal("two", Find<Label>(g, "lblProgress").Text);
				Assert.Equal(9, Find<ProgressBar>(g, "pbTotal").Value);
				// Reset empties the step bar.
				g.Reset();
				Assert.Equal(0, Find<ProgressBar>(g, "pbProgress").Value);
				g.Close();
			}
		}

		[Fact]
		public void WizardStepsThroughItsPagesUnlessNextIsCancelled()
		{
			// The form is shown so that Visible on the steps reports their own state; a child of a
			// hidden form always reads false.
			using (Form form = new Form())
			{
				WizardControl wizard = new WizardControl { Dock = DockStyle.Fill };
				IntermediateStep first = new IntermediateStep(), second = new IntermediateStep(), last = new IntermediateStep();
				wizard.WizardSteps.Add(first);
				wizard.WizardSteps.Add(second);
				wizard.WizardSteps.Add(last);
				bool cancel = true;
				int asked = -1;
				// The handler records the step index at the click and cancels the move while
				// cancel is true.
				wizard.NextButtonClick += (sender, args) => { asked = sender.CurrentStepIndex; args.Cancel = cancel; };
				form.Controls.Add(wizard);
				form.Show();
				Button back = Find<Button>(wizard, "btnBack"), next = Find<Button>(wizard, "btnNext"), finish = Find<Button>(wizard, "btnFinish");
				Assert.False(back.Enabled);
				Assert.False(finish.Visible);

				// Cancelled: the handler ran on step 0, and the wizard stayed there.
				next.PerformClick();
				Assert.Equal(0, asked);
				Assert.Equal(0, wizard.CurrentStepIndex);

				cancel = false;
				next.PerformClick();
				// Two more clicks, now allowed, reach step 2, the last.
				next.PerformClick();
				Assert.Equal(2, wizard.CurrentStepIndex);
				Assert.True(last.Visible);
				Assert.False(first.Visible);
				// On the last step, Next is disabled and Finish is shown.
				Assert.False(next.Enabled);
				Assert.True(finish.Visible);

				// Back leaves the last step and enables Next again.
				back.PerformClick();
				Assert.True(second.Visible);
				Assert.True(next.Enabled);
			}
		}

		[Fact]
		public void QuestionCanBeAnsweredYes()
		{
			using (E_MessageBox box = new E_MessageBox())
			{
				// Enter answers a question box with Yes and Escape with No; Yes is also the result
				// Dialogs sets on message boxes it has no answer for.
				box.MessageMode = MessageInfoType.Question;
				Assert.Equal(DialogResult.Yes, ((IButtonControl)box.AcceptButton).DialogResult);
				Assert.Equal(DialogResult.No, ((IButtonControl)box.CancelButton).DialogResult);
			}
		}

		[Fact]
		public void NewLangItemSelectsTheMatchingLanguage()
		{
			using (frmSelectLanguage frm = new frmSelectLanguage())
			{
				frm.cmbLangs.Properties.Items.Add(new LangItem("1033", "English"));
				frm.cmbLangs.Properties.Items.Add(new LangItem("1051", "Slovensky"));
				frm.cmbLangs.SelectedIndex = 0;
				// A new LangItem with the same code, not the instance in the list, still selects
				// item 1.
				frm.cmbLangs.EditValue = new LangItem("1051", "Slovensky");
				Assert.Equal(1, frm.cmbLangs.SelectedIndex);
				Assert.Equal("1051", ((LangItem)frm.cmbLangs.EditValue).Code);
			}
		}

		[Fact]
		public void ComboShowsCaptionsAndFindsItemsByValue()
		{
			using (ComboboxEx combo = new ComboboxEx())
			{
				// Each item holds a caption and a value; the third argument of the second item is
				// not checked here.
				combo.AddItem("EUR", 5);
				combo.AddItem("CZK", 7, "Czech crown");
				// Looking up by the string "7" finds the item added with the number 7.
				combo.SelectIndexByItemData("7");
				Assert.Equal(7, combo.ItemData);
				Assert.Equal("CZK", combo.Properties.Items[combo.SelectedIndex].ToString());
				// An empty caption is refused.
				Assert.Throws<System.ArgumentException>(() => combo.AddItem("", 1));
			}
		}
	}
}
