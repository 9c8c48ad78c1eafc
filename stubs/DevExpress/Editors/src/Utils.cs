// Stand-in for the DevExpress WinForms suite (DevExpress.Data, DevExpress.Utils, DevExpress.LookAndFeel, DevExpress.Skins):
// the enums, appearance and format objects, tooltips, look-and-feel and skin list the project uses, over System.Windows.Forms.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data
{
	public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Utils
{
	public enum DefaultBoolean { True, False, Default }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum WordWrap { Default, Wrap, NoWrap }
	public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

	/// <summary>Which appearance settings are in force.</summary>
	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
		public bool UseImage { get; set; }
	}

	/// <summary>Text alignment and wrapping.</summary>
	public class TextOptions
	{
		public HorzAlignment HAlignment { get; set; }
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }

		/// <summary>The horizontal alignment as a WinForms one.</summary>
		internal HorizontalAlignment ToHorizontalAlignment()
		{
			switch (HAlignment)
			{
				case HorzAlignment.Center: return HorizontalAlignment.Center;
				case HorzAlignment.Far: return HorizontalAlignment.Right;
				default: return HorizontalAlignment.Left;
			}
		}
	}

	/// <summary>Colours, font and text options of a visual element.</summary>
	public class AppearanceObject
	{
		AppearanceOptions options = new AppearanceOptions();
		TextOptions textOptions = new TextOptions();

		public Color BackColor { get; set; }
		public Color BackColor2 { get; set; }
		public Font Font { get; set; }
		public AppearanceOptions Options { get { return options; } }
		public TextOptions TextOptions { get { return textOptions; } }

		/// <summary>Puts the settings in force on a control.</summary>
		internal void ApplyTo(Control ctrl)
		{
			if (ctrl == null) return;
			if (options.UseBackColor && !BackColor.IsEmpty) ctrl.BackColor = BackColor;
			if (options.UseFont && Font != null) ctrl.Font = Font;
			TextBox tb = ctrl as TextBox;
			if (tb != null && options.UseTextOptions) tb.TextAlign = textOptions.ToHorizontalAlignment();
		}
	}

	/// <summary>How a value is shown: format kind and format string.</summary>
	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";

		/// <summary>The value as text in this format.</summary>
		public string GetDisplayText(object value)
		{
			if (value == null || value == DBNull.Value) return "";
			if (FormatType == FormatType.None || string.IsNullOrEmpty(FormatString)) return Convert.ToString(value);
			IFormattable f = value as IFormattable;
			if (f == null) return Convert.ToString(value);
			if (FormatString.Contains("{")) return string.Format(FormatString, value);
			return f.ToString(FormatString, null);
		}
	}

	/// <summary>A rich tooltip: a list of text items.</summary>
	public class SuperToolTip
	{
		ToolTipItemCollection items = new ToolTipItemCollection();

		public ToolTipItemCollection Items { get { return items; } }

		/// <summary>All items' texts, one a line.</summary>
		public override string ToString()
		{
			return string.Join(Environment.NewLine, items);
		}
	}

	/// <summary>The text items of a <see cref="SuperToolTip"/>; tells when they change.</summary>
	public class ToolTipItemCollection : Collection<string>
	{
		internal event EventHandler Changed;

		protected override void InsertItem(int index, string item) { base.InsertItem(index, item); OnChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
		protected override void ClearItems() { base.ClearItems(); OnChanged(); }
		protected override void SetItem(int index, string item) { base.SetItem(index, item); OnChanged(); }

		void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>Shows tooltips for the controls given to it.</summary>
	public class ToolTipController : Component
	{
		ToolTip tip = new ToolTip();
		AppearanceObject appearance = new AppearanceObject();

		public ToolTipController() { }

		public ToolTipController(IContainer container) : this()
		{
			if (container != null) container.Add(this);
		}

		public AppearanceObject Appearance { get { return appearance; } }
		public bool Rounded { get; set; }

		public void SetSuperTip(Control ctrl, SuperToolTip tip)
		{
			if (ctrl != null) this.tip.SetToolTip(ctrl, tip == null ? null : tip.ToString());
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) tip.Dispose();
			base.Dispose(disposing);
		}
	}
}

namespace DevExpress.LookAndFeel
{
	public enum LookAndFeelStyle { Flat = 0, UltraFlat = 1, Style3D = 2, Office2003 = 3, Skin = 4 }

	/// <summary>A control's look and feel: style and skin name.</summary>
	public class UserLookAndFeel
	{
		public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
		public string SkinName { get; set; } = DevExpress.Skins.SkinManager.DefaultSkinName;
		public bool UseWindowsXPTheme { get; set; }
	}
}

namespace DevExpress.Skins
{
	/// <summary>Skin data common to all controls.</summary>
	public class Skin
	{
		internal Skin(string name) { Name = name; }

		public string Name { get; private set; }
	}

	/// <summary>One skin offered.</summary>
	public class SkinContainer
	{
		internal SkinContainer(string name) { CommonSkin = new Skin(name); }

		public Skin CommonSkin { get; private set; }
	}

	/// <summary>The skins the stand-in offers: the program's default one and the classic look; both draw the plain WinForms look.</summary>
	public class SkinManager
	{
		public const string DefaultSkinName = "Glass Oceans";
		static readonly SkinManager def = new SkinManager();
		readonly List<SkinContainer> skins = new List<SkinContainer>();

		SkinManager()
		{
			foreach (string name in new string[] { DefaultSkinName, "Classic" })
				skins.Add(new SkinContainer(name));
		}

		public static SkinManager Default { get { return def; } }
		public IList<SkinContainer> Skins { get { return skins; } }
	}
}
