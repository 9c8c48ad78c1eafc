// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the form, user control, panel, group box,
// label and button, as the plain WinForms controls they stand for.
using System;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
	public enum LineLocation { Default, Left, Right, Top, Bottom, Center }

	/// <summary>A plain form.</summary>
	public class XtraForm : Form
	{
		/// <summary>
		/// Mono's ShowDialog disables every open form, also one shown inside another control; on
		/// Windows only top-level windows are, so a form inside a card stays usable.
		/// </summary>
		protected override void OnEnabledChanged(EventArgs e)
		{
			if (!Enabled && !TopLevel) { Enabled = true; return; }
			base.OnEnabledChanged(e);
		}
	}

	/// <summary>A plain user control.</summary>
	public class XtraUserControl : UserControl
	{
	}

	/// <summary>A panel with an appearance and a DX border style.</summary>
	public class PanelControl : Panel, ISupportInitialize
	{
		AppearanceObject appearance = new AppearanceObject();
		BorderStyles borderStyle;

		public AppearanceObject Appearance { get { return appearance; } }

		public new BorderStyles BorderStyle
		{
			get { return borderStyle; }
			set
			{
				borderStyle = value;
				base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
			}
		}

		public void BeginInit() { }

		public void EndInit() { appearance.ApplyTo(this); }
	}

	/// <summary>A group box with a caption appearance.</summary>
	public class GroupControl : GroupBox, ISupportInitialize
	{
		AppearanceObject appearanceCaption = new AppearanceObject();

		public AppearanceObject AppearanceCaption { get { return appearanceCaption; } }

		public void BeginInit() { }

		public void EndInit() { }
	}

	/// <summary>A label that can size itself vertically and draw a line after its text.</summary>
	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;
		bool lineVisible;
		LineLocation lineLocation;

		public LabelControl()
		{
			AutoSize = true;
		}

		public new LabelAutoSizeMode AutoSizeMode
		{
			get { return autoSizeMode; }
			set
			{
				autoSizeMode = value;
				AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal;
				FitHeight();
			}
		}

		public bool LineVisible { get { return lineVisible; } set { lineVisible = value; Invalidate(); } }
		public LineLocation LineLocation { get { return lineLocation; } set { lineLocation = value; Invalidate(); } }

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			FitHeight();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			if (autoSizeMode == LabelAutoSizeMode.Vertical) FitHeight();
		}

		/// <summary>In vertical mode the height follows the wrapped text.</summary>
		void FitHeight()
		{
			if (autoSizeMode != LabelAutoSizeMode.Vertical || Width <= 0) return;
			int h = TextRenderer.MeasureText(Text ?? "", Font, new Size(Width, int.MaxValue), TextFormatFlags.WordBreak).Height + Padding.Vertical;
			if (h != Height) Height = h;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Mono's label leaves out a line of text cut at its bottom, so a fixed height below the
			// text's height draws the text itself, cut by the label's edge.
			if (AutoSize || Height >= PreferredHeight) base.OnPaint(e);
			else TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, PreferredHeight), ForeColor, TextFormatFlags.Left | TextFormatFlags.WordBreak);
			if (!lineVisible) return;
			int textWidth = TextRenderer.MeasureText(Text ?? "", Font).Width;
			int y = Height / 2;
			using (Pen p = new Pen(SystemColors.ControlDark))
			{
				if (lineLocation == LineLocation.Right || lineLocation == LineLocation.Default || lineLocation == LineLocation.Center)
					e.Graphics.DrawLine(p, Math.Min(textWidth + 4, Width), y, Width, y);
				else if (lineLocation == LineLocation.Bottom)
					e.Graphics.DrawLine(p, 0, Height - 1, Width, Height - 1);
			}
		}
	}

	/// <summary>A push button; works as a form's accept or cancel button.</summary>
	public class SimpleButton : Button
	{
		static readonly FieldInfo formResult = typeof(Form).GetField("dialog_result", BindingFlags.NonPublic | BindingFlags.Instance);
		UserLookAndFeel lookAndFeel = new UserLookAndFeel();

		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

		/// <summary>
		/// As in WinForms, the button's DialogResult is given to its modal form before Click runs, and a
		/// Click handler that sets the form's DialogResult back to None keeps the form open. (Mono closes
		/// the form as soon as the result is set, before Click runs.)
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			Form form = FindForm();
			DialogResult result = DialogResult;
			if (result == DialogResult.None || form == null || !form.Modal || formResult == null)
			{
				base.OnClick(e);
				return;
			}
			formResult.SetValue(form, result);
			DialogResult = DialogResult.None;
			try { base.OnClick(e); }
			finally { DialogResult = result; }
			if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;
		}
	}

	/// <summary>Appearance of one item drawn in a drop-down list.</summary>
	public class ListBoxDrawItemEventArgs : EventArgs
	{
		AppearanceObject appearance = new AppearanceObject();

		public ListBoxDrawItemEventArgs(int index, object item)
		{
			Index = index;
			Item = item;
		}

		public int Index { get; private set; }
		public object Item { get; private set; }
		public AppearanceObject Appearance { get { return appearance; } }
	}

	public delegate void ListBoxDrawItemEventHandler(object sender, ListBoxDrawItemEventArgs e);
}
