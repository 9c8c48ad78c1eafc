using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimezo.Application.Flow;
using Brimezo.GUI.Forms;

namespace Flow.Tests
{
    /// <summary>
    /// Answers the modal windows a job opens, in turn: each one shown goes to the next queued
    /// answer; a message box with none queued is noted and answered Yes, any other window
    /// cancelled.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        readonly Timer timer = new Timer { Interval = 20 };
        readonly HashSet<Form> seen = new HashSet<Form>();
        Exception error;

        /// <summary>Texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();

        public Dialogs(params Action<Form>[] answers)
        {
            foreach (Action<Form> a in answers) this.answers.Enqueue(a);
            timer.Tick += delegate { Answer(); };
            timer.Start();
        }

        /// <summary>An answer that fills a card and confirms it.</summary>
        public static Action<Form> Card<T>(Action<T> fill) where T : MaxKarta
        {
            return f => { fill((T)f); ((T)f).btnOK.PerformClick(); };
        }

        /// <summary>Raises a control's event through its On... method, as a click or a key would.</summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            typeof(Control).GetMethod(onEvent, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Clicks the button of an editor that shows the given text.</summary>
        public static void Press(Control editor, string text)
        {
            Raise(editor.Controls.Cast<Control>().SelectMany(p => p.Controls.Cast<Control>()).First(b => b.Text == text), "OnClick", EventArgs.Empty);
        }

        void Answer()
        {
            Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Visible && x.Modal && !seen.Contains(x));
            if (f == null) return;
            // a card is shown again by the next job, so it is answered again once hidden
            seen.Add(f);
            EventHandler hidden = null;
            hidden = delegate { if (!f.Visible) { seen.Remove(f); f.VisibleChanged -= hidden; } };
            f.VisibleChanged += hidden;
            if (f is E_MessageBox)
            {
                Messages.Add(((E_MessageBox)f).Message);
                if (answers.Count == 0) { f.DialogResult = DialogResult.Yes; return; }
            }
            // run from the window's own message loop, so that the timer answers the windows the
            // answer opens in turn
            Action<Form> answer = answers.Count > 0 ? answers.Dequeue() : x => x.DialogResult = DialogResult.Cancel;
            f.BeginInvoke((MethodInvoker)delegate
            {
                // a failing answer closes the window, and the failure is the test's
                try
                {
                    answer(f);
                    if (f.DialogResult == DialogResult.None)
                        throw new InvalidOperationException(f.Name + " stayed open: " + string.Join(" ", Messages));
                }
                catch (Exception e) { error = error ?? e; f.DialogResult = DialogResult.Cancel; }
            });
        }

        public void Dispose()
        {
            timer.Dispose();
            if (error != null) throw new InvalidOperationException("A window's answer failed.", error);
        }
    }
}
