// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors.Controls): editor buttons, lookup columns,
// radio items, their event args and the enums the editors take.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace DevExpress.XtraEditors.Controls
{
	public enum BestFitMode { None, BestFit, BestFitResizePopup }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Undo, Redo, OK, Plus, Minus, Delete, Combo, SpinUp, SpinDown, SpinRight, SpinLeft, DropDown }
	public enum CheckStyles { Standard, Radio, UserDefined }
	public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze }
	public enum ShowDropDown { Never, SingleClick, DoubleClick }
	public enum StyleIndeterminate { Unchecked, Inactive, Grayed }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

	/// <summary>A button at the right edge of an editor.</summary>
	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }

		public EditorButton(ButtonPredefines kind)
		{
			Kind = kind;
			Enabled = true;
		}

		public ButtonPredefines Kind { get; set; }
		public bool Enabled { get; set; }

		/// <summary>The text the button shows for its kind.</summary>
		internal string DisplayText
		{
			get
			{
				// This stub shows text for each kind, while the library paints a glyph image. Any
				// kind not listed below, such as Right, Undo or SpinDown, falls to the same three
				// dots as Ellipsis.
				switch (Kind)
				{
					case ButtonPredefines.Combo:
					case ButtonPredefines.DropDown:
					case ButtonPredefines.Down: return "\u25BE";
					case ButtonPredefines.Plus: return "+";
					case ButtonPredefines.Minus: return "-";
					case ButtonPredefines.Close:
					case ButtonPredefines.Delete: return "x";
					case ButtonPredefines.OK: return "OK";
					case ButtonPredefines.Up:
					case ButtonPredefines.SpinUp: return "\u25B4";
					default: return "...";
				}
			}
		}
	}

	/// <summary>The buttons of an editor; tells its owner when they change.</summary>
	public class EditorButtonCollection : Collection<EditorButton>
	{
		public event EventHandler Changed;

		public void AddRange(EditorButton[] buttons)
		{
			foreach (EditorButton b in buttons) Items.Add(b);
			OnChanged();
		}

		protected override void InsertItem(int index, EditorButton item) { base.InsertItem(index, item); OnChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
		protected override void ClearItems() { base.ClearItems(); OnChanged(); }
		protected override void SetItem(int index, EditorButton item) { base.SetItem(index, item); OnChanged(); }

		void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>A column of a lookup editor's list.</summary>
	public class LookUpColumnInfo
	{
		public LookUpColumnInfo(string fieldName) : this(fieldName, 0, fieldName) { }

		public LookUpColumnInfo(string fieldName, int width, string caption)
		{
			FieldName = fieldName;
			Width = width;
			Caption = caption;
		}

		public string FieldName { get; set; }
		public int Width { get; set; }
		public string Caption { get; set; }
	}

	/// <summary>The columns of a lookup editor's list.</summary>
	public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
	{
	}

	/// <summary>One choice of a radio group: value and text.</summary>
	public class RadioGroupItem
	{
		public RadioGroupItem(object value, string description)
		{
			Value = value;
			Description = description;
		}

		string description;

		public object Value { get; set; }
		public string Description
		{
			get { return description; }
			set { description = value; if (Changed != null) Changed(this, EventArgs.Empty); }
		}

		internal event EventHandler Changed;
	}

	/// <summary>The choices of a radio group.</summary>
	public class RadioGroupItemCollection : Collection<RadioGroupItem>
	{
		public event EventHandler Changed;

		public void AddRange(RadioGroupItem[] items)
		{
			foreach (RadioGroupItem i in items) Items.Add(i);
			OnChanged();
		}

		/// <summary>Index of the item holding this value, -1 if none.</summary>
		internal int GetItemIndexByValue(object value)
		{
			for (int i = 0; i < Count; i++)
				if (Equals(this[i].Value, value)) return i;
			return -1;
		}

		protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); OnChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
		protected override void ClearItems() { base.ClearItems(); OnChanged(); }

		void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	/// <summary>The items of a combo box editor: any objects.</summary>
	public class ComboBoxItemCollection : Collection<object>
	{
		public event EventHandler Changed;

		public void AddRange(object[] items)
		{
			foreach (object o in items) Items.Add(o);
			OnChanged();
		}

		protected override void InsertItem(int index, object item) { base.InsertItem(index, item); OnChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
		protected override void ClearItems() { base.ClearItems(); OnChanged(); }
		protected override void SetItem(int index, object item) { base.SetItem(index, item); OnChanged(); }

		void OnChanged()
		{
			if (Changed != null) Changed(this, EventArgs.Empty);
		}
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }

		public EditorButton Button { get; private set; }
	}

	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	/// <summary>
	/// ClosedEventArgs carries no data in this stub, while the library's ClosedEventArgs reports
	/// how the popup closed through its CloseMode property.
	/// </summary>
	public class ClosedEventArgs : EventArgs
	{
	}

	public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);
}
