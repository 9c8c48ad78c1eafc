// Stand-in for the DevExpress WinForms suite (DevExpress.XtraEditors): the value editors, each a control wrapping
// the WinForms control that does the editing (TextBox, ComboBox, DateTimePicker, NumericUpDown, CheckBox,
// radio buttons, PictureBox) with its editor buttons at the right.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>An editor: holds EditValue, shows it in an inner WinForms control and takes it back from there.</summary>
	public class BaseEdit : Control
	{
		static readonly ToolTip toolTips = new ToolTip();
		readonly RepositoryItem properties;
		readonly Control inner;
		object editValue;
		bool updating;
		bool loaded;
		string toolTip = "";

		public BaseEdit()
		{
			SetStyle(ControlStyles.Selectable, true);
			properties = CreateRepositoryItem();
			properties.PropertiesChanged += delegate { ApplyProperties(); };
			inner = CreateInner();
			inner.Dock = DockStyle.Fill;
			inner.KeyDown += delegate(object s, KeyEventArgs e) { OnKeyDown(e); };
			inner.KeyPress += delegate(object s, KeyPressEventArgs e) { OnKeyPress(e); };
			inner.KeyUp += delegate(object s, KeyEventArgs e) { OnKeyUp(e); };
			inner.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
			inner.Click += delegate { OnClick(EventArgs.Empty); };
			Controls.Add(inner);
			Size = new Size(100, 20);
		}

		public event EventHandler EditValueChanged;

		protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
		protected virtual Control CreateInner() { return new Label(); }

		public RepositoryItem Properties { get { return properties; } }

		/// <summary>The WinForms control that does the editing.</summary>
		protected Control Inner { get { return inner; } }

		/// <summary>True while the inner control is being updated from EditValue.</summary>
		protected bool Updating { get { return updating; } }

		public bool EnterMoveNextControl { get; set; }
		/// <summary>
		/// ShowToolTips, ToolTipController, ToolTipIconType and ToolTipTitle are only stored in
		/// this stub, and the ToolTip text is always shown through one shared WinForms ToolTip.
		/// DevExpress uses these settings to decide whether a hint appears and how it looks.
		/// </summary>
		public bool ShowToolTips { get; set; } = true;
		public ToolTipController ToolTipController { get; set; }
		public ToolTipIconType ToolTipIconType { get; set; }
		public string ToolTipTitle { get; set; }

		public string ToolTip
		{
			get { return toolTip; }
			set
			{
				toolTip = value ?? "";
				toolTips.SetToolTip(this, toolTip);
				toolTips.SetToolTip(inner, toolTip);
			}
		}

		public virtual object EditValue
		{
			get { return editValue; }
			set { SetEditValue(value, true); }
		}

		void SetEditValue(object value, bool show)
		{
			if (Equals(editValue, value)) return;
			editValue = value;
			if (show && !updating) ShowValue();
			OnEditValueChanged();
		}

		/// <summary>Takes a value the user entered in the inner control (already showing it).</summary>
		protected void TakeValue(object value)
		{
			if (!updating) SetEditValue(value, false);
		}

		/// <summary>Runs an update of the inner control without taking its changes back.</summary>
		protected void Quietly(Action action)
		{
			bool was = updating;
			updating = true;
			try { action(); }
			finally { updating = was; }
		}

		protected virtual void OnEditValueChanged()
		{
			if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty);
		}

		/// <summary>Shows EditValue in the inner control.</summary>
		protected virtual void ShowValue() { }

		/// <summary>Puts the settings of Properties on the inner control.</summary>
		protected virtual void ApplyProperties()
		{
			properties.Appearance.ApplyTo(inner);
			inner.TabStop = properties.AllowFocused;
			Quietly(ShowValue);
		}

		/// <summary>Called once when the editor is first created on screen.</summary>
		protected virtual void OnLoaded() { }

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			if (loaded) return;
			loaded = true;
			ApplyProperties();
			OnLoaded();
		}

		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);
			if (inner.CanFocus) inner.Focus();
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && !e.Alt && !(inner is TextBox && ((TextBox)inner).Multiline))
			{
				Form f = FindForm();
				if (f != null) f.SelectNextControl(this, !e.Shift, true, true, true);
				e.Handled = true;
			}
		}

		protected override void OnBackColorChanged(EventArgs e)
		{
			base.OnBackColorChanged(e);
			inner.BackColor = BackColor;
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);
			inner.ForeColor = ForeColor;
		}

	}

	/// <summary>A text box editor.</summary>
	public class TextEdit : BaseEdit
	{
		public TextEdit()
		{
			TextBox tb = InnerTextBox;
			if (tb != null) tb.TextChanged += delegate { if (!Updating) TakeValue(tb.Text); OnTextChanged(EventArgs.Empty); };
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
		protected override Control CreateInner() { return new TextBox(); }

		public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }

		TextBox InnerTextBox { get { return Inner as TextBox; } }

		public override string Text
		{
			get { return Inner == null ? "" : GetText(); }
			set { SetText(value); }
		}

		protected virtual string GetText()
		{
			TextBox tb = InnerTextBox;
			return tb != null ? tb.Text : Convert.ToString(EditValue);
		}

		protected virtual void SetText(string value)
		{
			EditValue = value;
		}

		/// <summary>The value as text in the display format.</summary>
		protected string FormatValue(object value)
		{
			if (Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask))
			{
				IFormattable f = value as IFormattable;
				if (f != null) return f.ToString(Properties.Mask.EditMask, null);
			}
			return Properties.DisplayFormat.GetDisplayText(value);
		}

		protected override void ShowValue()
		{
			TextBox tb = InnerTextBox;
			if (tb == null) return;
			string text = EditValue is string ? (string)EditValue : FormatValue(EditValue);
			if (tb.Text != text) Quietly(() => tb.Text = text);
		}

		protected override void ApplyProperties()
		{
			TextBox tb = InnerTextBox;
			if (tb != null)
			{
				RepositoryItemTextEdit p = Properties;
				// In this stub a MaxLength of 0 caps typing at 32767 characters. In DevExpress, 0
				// means the length is not limited.
				tb.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
				tb.CharacterCasing = p.CharacterCasing;
				tb.PasswordChar = p.PasswordChar;
				tb.ReadOnly = p.ReadOnly;
				tb.BorderStyle = p.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
			}
			base.ApplyProperties();
		}
	}

	/// <summary>A text box editor with buttons at the right.</summary>
	public class ButtonEdit : TextEdit
	{
		readonly FlowLayoutPanel buttonsPanel = new FlowLayoutPanel();

		public ButtonEdit()
		{
			buttonsPanel.Dock = DockStyle.Right;
			buttonsPanel.AutoSize = true;
			buttonsPanel.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			buttonsPanel.WrapContents = false;
			buttonsPanel.Margin = Padding.Empty;
			buttonsPanel.Padding = Padding.Empty;
			Controls.Add(buttonsPanel);
			buttonsPanel.SendToBack();
			Inner.BringToFront();
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }

		public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

		public event ButtonPressedEventHandler ButtonClick
		{
			add { Properties.ButtonClick += value; }
			remove { Properties.ButtonClick -= value; }
		}

		public event ButtonPressedEventHandler ButtonPressed
		{
			add { Properties.ButtonPressed += value; }
			remove { Properties.ButtonPressed -= value; }
		}

		/// <summary>Whether a button is drawn; the editor's own drop-down or spin control stands for its main button.</summary>
		protected virtual bool ShowsButton(EditorButton button)
		{
			return true;
		}

		/// <summary>Clicks a button as the user would.</summary>
		void PerformClick(EditorButton button)
		{
			Properties.RaiseButtonClick(this, button);
		}

		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			buttonsPanel.Controls.Clear();
			foreach (EditorButton b in Properties.Buttons)
			{
				if (!ShowsButton(b)) continue;
				EditorButton eb = b;
				Label btn = new Label();
				btn.Text = b.DisplayText;
				btn.TextAlign = ContentAlignment.MiddleCenter;
				btn.BorderStyle = BorderStyle.FixedSingle;
				btn.Enabled = b.Enabled && !Properties.ReadOnly;
				btn.Margin = Padding.Empty;
				btn.Size = new Size(20, Math.Max(Height, 16));
				btn.Click += delegate { if (btn.Enabled) PerformClick(eb); };
				buttonsPanel.Controls.Add(btn);
			}
		}
	}

	/// <summary>A multi-line text editor.</summary>
	public class MemoEdit : TextEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }

		protected override Control CreateInner()
		{
			TextBox tb = new TextBox();
			tb.Multiline = true;
			tb.ScrollBars = ScrollBars.Vertical;
			return tb;
		}

		public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }

		protected override void ApplyProperties()
		{
			((TextBox)Inner).AcceptsReturn = Properties.AcceptsReturn;
			base.ApplyProperties();
		}
	}

	/// <summary>A combo box editor: the value is the chosen item, or the typed text when typing is allowed.</summary>
	public class ComboBoxEdit : ButtonEdit
	{
		int lastIndex = -1;

		public ComboBoxEdit()
		{
			ComboBox cb = InnerCombo;
			cb.SelectedIndexChanged += delegate
			{
				if (Updating) return;
				int i = cb.SelectedIndex;
				if (i >= 0 && i < Properties.Items.Count) TakeValue(Properties.Items[i]);
			};
			cb.TextUpdate += delegate { if (cb.DropDownStyle == ComboBoxStyle.DropDown) TakeValue(cb.Text); };
			cb.DropDownClosed += delegate { if (Closed != null) Closed(this, new ClosedEventArgs()); };
			cb.DrawMode = DrawMode.OwnerDrawFixed;
			cb.DrawItem += InnerDrawItem;
		}

		public event EventHandler SelectedIndexChanged;
		public event EventHandler SelectedValueChanged;
		public event ClosedEventHandler Closed;

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
		protected override Control CreateInner() { return new ComboBox(); }

		public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }

		ComboBox InnerCombo { get { return (ComboBox)Inner; } }

		public int SelectedIndex
		{
			get { return IndexOf(EditValue); }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
		}

		int IndexOf(object value)
		{
			if (value == null) return -1;
			int i = Properties.Items.IndexOf(value);
			if (i >= 0 || !(value is string)) return i;
			for (i = 0; i < Properties.Items.Count; i++)
				if (Convert.ToString(Properties.Items[i]) == (string)value) return i;
			return -1;
		}

		protected override bool ShowsButton(EditorButton button)
		{
			return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
		}

		protected override string GetText()
		{
			return EditValue == null ? "" : Convert.ToString(EditValue);
		}

		protected override void SetText(string value)
		{
			int i = IndexOf(value);
			EditValue = i >= 0 ? Properties.Items[i] : string.IsNullOrEmpty(value) ? null : value;
		}

		/// <summary>Raises SelectedIndexChanged when the index moved, and SelectedValueChanged.</summary>
		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			OnTextChanged(EventArgs.Empty);
			int index = SelectedIndex;
			if (index != lastIndex)
			{
				lastIndex = index;
				if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty);
			}
			if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
		}

		protected override void ShowValue()
		{
			ComboBox cb = InnerCombo;
			Quietly(() =>
			{
				int i = IndexOf(EditValue);
				if (i < 0 && EditValue != null && cb.DropDownStyle == ComboBoxStyle.DropDown)
				{
					cb.SelectedIndex = -1;
					cb.Text = Convert.ToString(EditValue);
				}
				else if (cb.SelectedIndex != i) cb.SelectedIndex = i;
			});
		}

		protected override void ApplyProperties()
		{
			ComboBox cb = InnerCombo;
			RepositoryItemComboBox p = Properties;
			Quietly(() =>
			{
				cb.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
				cb.Items.Clear();
				foreach (object o in p.Items) cb.Items.Add(o);
			});
			// In this stub a read-only combo box is disabled, so it greys out and cannot take
			// focus. A read-only DevExpress editor stays enabled and only blocks changes to its
			// value. LookUpEdit and DateEdit below do the same here.
			cb.Enabled = !p.ReadOnly;
			lastIndex = SelectedIndex;
			base.ApplyProperties();
		}

		void InnerDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < InnerCombo.Items.Count)
			{
				AppearanceObject a = Properties.RaiseDrawItem(this, e.Index);
				TextFormatFlags flags = TextFormatFlags.VerticalCenter;
				if (Properties.AppearanceDropDown.Options.UseTextOptions && Properties.AppearanceDropDown.TextOptions.HAlignment == HorzAlignment.Center) flags |= TextFormatFlags.HorizontalCenter;
				TextRenderer.DrawText(e.Graphics, Convert.ToString(InnerCombo.Items[e.Index]), a.Options.UseFont && a.Font != null ? a.Font : e.Font, e.Bounds, e.ForeColor, flags);
			}
			e.DrawFocusRectangle();
		}
	}

	/// <summary>A lookup editor: a drop-down list of the data source's rows; the value is the chosen row's ValueMember.</summary>
	public class LookUpEdit : ButtonEdit
	{
		public LookUpEdit()
		{
			ComboBox cb = InnerCombo;
			cb.DropDownStyle = ComboBoxStyle.DropDownList;
			cb.DrawMode = DrawMode.OwnerDrawFixed;
			cb.DrawItem += InnerDrawItem;
			cb.DropDown += delegate { FitDropDown(); };
			cb.SelectedIndexChanged += delegate
			{
				if (Updating || cb.SelectedIndex < 0) return;
				TakeValue(RepositoryItemLookUpEdit.GetFieldValue(Properties.Rows[cb.SelectedIndex], Properties.ValueMember));
				OnTextChanged(EventArgs.Empty);
			};
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
		protected override Control CreateInner() { return new ComboBox(); }

		public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }

		ComboBox InnerCombo { get { return (ComboBox)Inner; } }

		/// <summary>Index of the chosen row, -1 if none.</summary>
		public int ItemIndex
		{
			get { return Properties.GetDataSourceRowIndex(Properties.ValueMember, EditValue); }
			set { EditValue = value >= 0 && value < Properties.Rows.Count ? RepositoryItemLookUpEdit.GetFieldValue(Properties.Rows[value], Properties.ValueMember) : null; }
		}

		/// <summary>A field of the chosen row, null if none is chosen.</summary>
		public object GetColumnValue(string fieldName)
		{
			int i = ItemIndex;
			return i < 0 ? null : RepositoryItemLookUpEdit.GetFieldValue(Properties.Rows[i], fieldName);
		}

		protected override bool ShowsButton(EditorButton button)
		{
			return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
		}

		/// <summary>Opens the drop-down list.</summary>
		protected void DoShowPopup()
		{
			if (Properties.ShowDropDown != ShowDropDown.Never && !Properties.ReadOnly && InnerCombo.Enabled) InnerCombo.DroppedDown = true;
		}

		protected override string GetText()
		{
			int i = ItemIndex;
			return i < 0 ? "" : Properties.GetDisplayText(Properties.Rows[i]);
		}

		protected override void SetText(string value)
		{
			for (int i = 0; i < Properties.Rows.Count; i++)
				if (Properties.GetDisplayText(Properties.Rows[i]) == value)
				{
					ItemIndex = i;
					return;
				}
			EditValue = null;
		}

		protected override void ShowValue()
		{
			int i = ItemIndex;
			Quietly(() => { if (InnerCombo.SelectedIndex != i) InnerCombo.SelectedIndex = i; });
		}

		protected override void ApplyProperties()
		{
			ComboBox cb = InnerCombo;
			RepositoryItemLookUpEdit p = Properties;
			Quietly(() =>
			{
				cb.Items.Clear();
				foreach (object row in p.Rows) cb.Items.Add(row);
			});
			cb.Enabled = !p.ReadOnly && p.ShowDropDown != ShowDropDown.Never;
			base.ApplyProperties();
		}

		void FitDropDown()
		{
			LookUpColumnInfoCollection cols = Properties.Columns;
			if (cols.Count < 2) return;
			int w = 0;
			foreach (LookUpColumnInfo c in cols) w += ColumnWidth(c);
			InnerCombo.DropDownWidth = Math.Max(Width, w);
		}

		int ColumnWidth(LookUpColumnInfo c)
		{
			if (c.Width > 0 && Properties.BestFitMode == BestFitMode.None) return c.Width;
			int w = TextRenderer.MeasureText(c.Caption ?? "", Font).Width;
			foreach (object row in Properties.Rows)
				w = Math.Max(w, TextRenderer.MeasureText(Convert.ToString(RepositoryItemLookUpEdit.GetFieldValue(row, c.FieldName)), Font).Width);
			return w + 8;
		}

		void InnerDrawItem(object sender, DrawItemEventArgs e)
		{
			e.DrawBackground();
			if (e.Index >= 0 && e.Index < Properties.Rows.Count)
			{
				object row = Properties.Rows[e.Index];
				LookUpColumnInfoCollection cols = Properties.Columns;
				bool inList = (e.State & DrawItemState.ComboBoxEdit) == 0 && InnerCombo.DroppedDown;
				if (inList && cols.Count > 1)
				{
					int x = e.Bounds.Left;
					foreach (LookUpColumnInfo c in cols)
					{
						int w = ColumnWidth(c);
						TextRenderer.DrawText(e.Graphics, Convert.ToString(RepositoryItemLookUpEdit.GetFieldValue(row, c.FieldName)), e.Font, new Rectangle(x, e.Bounds.Top, w, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
						x += w;
					}
				}
				else
					TextRenderer.DrawText(e.Graphics, Properties.GetDisplayText(row), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.VerticalCenter);
			}
			else if (e.Index < 0)
				TextRenderer.DrawText(e.Graphics, Properties.NullText, e.Font, e.Bounds, SystemColors.GrayText, TextFormatFlags.VerticalCenter);
			e.DrawFocusRectangle();
		}
	}

	/// <summary>A date editor over a date picker; empty shows blank and reads as DateTime.MinValue.</summary>
	public class DateEdit : ButtonEdit
	{
		public DateEdit()
		{
			DateTimePicker dp = InnerPicker;
			dp.Format = DateTimePickerFormat.Custom;
			dp.ValueChanged += delegate { if (!Updating) TakeValue(dp.Value); };
			dp.CloseUp += delegate { if (IsEmpty && !Properties.ReadOnly) TakeValue(dp.Value); };
			dp.KeyDown += delegate(object s, KeyEventArgs e)
			{
				if (e.KeyCode == Keys.Delete && !Properties.ReadOnly) EditValue = null;
			};
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
		protected override Control CreateInner() { return new DateTimePicker(); }

		public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }

		DateTimePicker InnerPicker { get { return (DateTimePicker)Inner; } }

		public DateTime DateTime
		{
			get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.MinValue; }
			set { EditValue = value; }
		}

		protected override bool ShowsButton(EditorButton button)
		{
			return base.ShowsButton(button) && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown;
		}

		bool IsEmpty
		{
			get { return !(EditValue is DateTime) || (DateTime)EditValue == Properties.NullDate; }
		}

		protected override string GetText()
		{
			return IsEmpty ? Properties.NullText : DateTime.ToString(Pattern());
		}

		protected override void SetText(string value)
		{
			DateTime d;
			EditValue = DateTime.TryParse(value, out d) ? (object)d : null;
		}

		/// <summary>The custom pattern of the display format or mask; a one-letter standard format is expanded.</summary>
		string Pattern()
		{
			string f = Properties.Mask.UseMaskAsDisplayFormat || string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
			if (string.IsNullOrEmpty(f)) f = "d";
			DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;
			switch (f)
			{
				case "d": return dtf.ShortDatePattern;
				case "D": return dtf.LongDatePattern;
				case "g": return dtf.ShortDatePattern + " " + dtf.ShortTimePattern;
				case "G": return dtf.ShortDatePattern + " " + dtf.LongTimePattern;
				case "t": return dtf.ShortTimePattern;
				case "T": return dtf.LongTimePattern;
				case "f": return dtf.LongDatePattern + " " + dtf.ShortTimePattern;
				case "F": return dtf.FullDateTimePattern;
				default: return f;
			}
		}

		protected override void ShowValue()
		{
			DateTimePicker dp = InnerPicker;
			Quietly(() =>
			{
				if (IsEmpty) dp.CustomFormat = " ";
				else
				{
					dp.CustomFormat = Pattern();
					DateTime d = DateTime;
					if (d < dp.MinDate) d = dp.MinDate;
					if (d > dp.MaxDate) d = dp.MaxDate;
					dp.Value = d;
				}
			});
		}

		protected override void ApplyProperties()
		{
			InnerPicker.Enabled = !Properties.ReadOnly;
			base.ApplyProperties();
		}
	}

	/// <summary>A number editor over a numeric up-down.</summary>
	public class SpinEdit : ButtonEdit
	{
		public SpinEdit()
		{
			NumericUpDown nu = InnerSpin;
			nu.Minimum = decimal.MinValue;
			nu.Maximum = decimal.MaxValue;
			nu.ValueChanged += delegate { if (!Updating) TakeValue(nu.Value); };
			EditValue = 0m;
		}

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
		protected override Control CreateInner() { return new NumericUpDown(); }

		public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }

		NumericUpDown InnerSpin { get { return (NumericUpDown)Inner; } }

		public decimal Value
		{
			get { return EditValue == null || EditValue == DBNull.Value ? 0m : Convert.ToDecimal(EditValue); }
			set { EditValue = value; }
		}

		public override object EditValue
		{
			get { return base.EditValue; }
			set { base.EditValue = value == null || value == DBNull.Value ? value : (object)Fit(Convert.ToDecimal(value)); }
		}

		/// <summary>The value within MinValue..MaxValue (when a range is set), rounded for whole numbers.</summary>
		decimal Fit(decimal v)
		{
			RepositoryItemSpinEdit p = Properties;
			if (p.MinValue != 0 || p.MaxValue != 0)
			{
				if (v < p.MinValue) v = p.MinValue;
				if (v > p.MaxValue) v = p.MaxValue;
			}
			if (!p.IsFloatValue) v = Math.Round(v);
			return v;
		}

		protected override bool ShowsButton(EditorButton button)
		{
			// This stub hides every button in Properties.Buttons and lets the NumericUpDown's own
			// arrows stand in for the spin button. DevExpress draws the spin button and also any
			// buttons added to the collection.
			return false;
		}

		protected override string GetText()
		{
			return FormatValue(Value);
		}

		protected override void SetText(string value)
		{
			decimal d;
			EditValue = decimal.TryParse(value, out d) ? d : 0m;
		}

		/// <summary>Decimal places of the display format: "n2", "#,##0.00" and the like.</summary>
		int DecimalPlaces()
		{
			if (!Properties.IsFloatValue) return 0;
			string f = Properties.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Properties.Mask.EditMask) ? Properties.Mask.EditMask : Properties.DisplayFormat.FormatString;
			if (string.IsNullOrEmpty(f)) return 2;
			int n;
			if (f.Length > 1 && char.IsLetter(f[0]) && int.TryParse(f.Substring(1), out n)) return n;
			int dot = f.IndexOf('.');
			if (dot < 0) return char.IsLetter(f[0]) ? 2 : 0;
			n = 0;
			for (int i = dot + 1; i < f.Length && (f[i] == '0' || f[i] == '#'); i++) n++;
			return n;
		}

		protected override void ShowValue()
		{
			NumericUpDown nu = InnerSpin;
			Quietly(() => { if (nu.Value != Value) nu.Value = Value; });
		}

		protected override void ApplyProperties()
		{
			NumericUpDown nu = InnerSpin;
			RepositoryItemSpinEdit p = Properties;
			string f = p.DisplayFormat.FormatString + p.Mask.EditMask;
			Quietly(() =>
			{
				nu.DecimalPlaces = DecimalPlaces();
				nu.ThousandsSeparator = f.Contains(",") || f.Contains(" ") || f.StartsWith("n") || f.StartsWith("N") || f.StartsWith("c");
				bool ranged = p.MinValue != 0 || p.MaxValue != 0;
				nu.Minimum = ranged ? p.MinValue : decimal.MinValue;
				nu.Maximum = ranged ? p.MaxValue : decimal.MaxValue;
				nu.ReadOnly = p.ReadOnly;
				nu.TextAlign = p.Appearance.Options.UseTextOptions ? p.Appearance.TextOptions.ToHorizontalAlignment() : HorizontalAlignment.Right;
			});
			base.ApplyProperties();
		}
	}

	/// <summary>A check box editor; its text is the caption.</summary>
	public class CheckEdit : BaseEdit
	{
		public CheckEdit()
		{
			CheckBox cb = InnerCheck;
			cb.CheckedChanged += delegate { if (!Updating) TakeValue(cb.Checked); };
			EditValue = false;
		}

		public event EventHandler CheckedChanged;

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
		protected override Control CreateInner() { return new CheckBox(); }

		public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }

		CheckBox InnerCheck { get { return (CheckBox)Inner; } }

		public bool Checked
		{
			get { return EditValue is bool && (bool)EditValue; }
			set { EditValue = value; }
		}

		public override string Text
		{
			get { return Inner == null ? "" : Properties.Caption; }
			set { Properties.Caption = value; }
		}

		protected override void OnEditValueChanged()
		{
			base.OnEditValueChanged();
			if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
		}

		protected override void ShowValue()
		{
			Quietly(() => InnerCheck.Checked = Checked);
		}

		protected override void ApplyProperties()
		{
			CheckBox cb = InnerCheck;
			cb.Text = Properties.Caption;
			cb.AutoCheck = !Properties.ReadOnly;
			if (Properties.GlyphAlignment == HorzAlignment.Far)
			{
				cb.CheckAlign = ContentAlignment.MiddleRight;
				cb.TextAlign = ContentAlignment.MiddleRight;
			}
			base.ApplyProperties();
		}
	}

	/// <summary>A group of radio buttons; the value is the chosen item's value.</summary>
	public class RadioGroup : BaseEdit
	{
		readonly List<RadioButton> buttons = new List<RadioButton>();

		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
		protected override Control CreateInner() { return new Panel(); }

		public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }

		public int SelectedIndex
		{
			get { return Properties.Items.GetItemIndexByValue(EditValue); }
			set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
		}

		protected override void ShowValue()
		{
			int sel = SelectedIndex;
			Quietly(() =>
			{
				for (int i = 0; i < buttons.Count; i++) buttons[i].Checked = i == sel;
			});
		}

		protected override void ApplyProperties()
		{
			Inner.Controls.Clear();
			buttons.Clear();
			RadioGroupItemCollection items = Properties.Items;
			for (int i = 0; i < items.Count; i++)
			{
				RadioButton rb = new RadioButton();
				rb.Text = items[i].Description;
				rb.AutoCheck = !Properties.ReadOnly;
				int index = i;
				rb.CheckedChanged += delegate { if (rb.Checked && !Updating) TakeValue(Properties.Items[index].Value); };
				buttons.Add(rb);
				Inner.Controls.Add(rb);
			}
			LayoutButtons();
			base.ApplyProperties();
		}

		/// <summary>Places the buttons in Columns columns (one if not set), filling rows.</summary>
		void LayoutButtons()
		{
			if (buttons.Count == 0) return;
			int cols = Properties.Columns > 0 ? Math.Min(Properties.Columns, buttons.Count) : 1;
			int rows = (buttons.Count + cols - 1) / cols;
			int w = Math.Max(1, Inner.ClientSize.Width / cols);
			int h = Math.Max(1, Inner.ClientSize.Height / rows);
			for (int i = 0; i < buttons.Count; i++)
				buttons[i].Bounds = new Rectangle((i % cols) * w + 2, (i / cols) * h, w - 2, h);
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			LayoutButtons();
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			foreach (RadioGroupItem item in Properties.Items) item.Changed -= ItemChanged;
			foreach (RadioGroupItem item in Properties.Items) item.Changed += ItemChanged;
			base.OnHandleCreated(e);
		}

		void ItemChanged(object sender, EventArgs e)
		{
			int i = Properties.Items.IndexOf((RadioGroupItem)sender);
			if (i >= 0 && i < buttons.Count) buttons[i].Text = ((RadioGroupItem)sender).Description;
		}
	}

	/// <summary>A picture viewer; the value is an image or its bytes.</summary>
	public class PictureEdit : BaseEdit
	{
		protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
		protected override Control CreateInner() { return new PictureBox(); }

		public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }

		PictureBox InnerPicture { get { return (PictureBox)Inner; } }

		protected override void ShowValue()
		{
			Image img = EditValue as Image;
			byte[] bytes = EditValue as byte[];
			if (img == null && bytes != null && bytes.Length > 0)
				using (MemoryStream ms = new MemoryStream(bytes))
				using (Image read = Image.FromStream(ms)) img = new Bitmap(read);
			InnerPicture.Image = img;
			ApplySizeMode();
		}

		void ApplySizeMode()
		{
			PictureBox pb = InnerPicture;
			switch (Properties.SizeMode)
			{
				case PictureSizeMode.Stretch: pb.SizeMode = PictureBoxSizeMode.StretchImage; break;
				case PictureSizeMode.Zoom: pb.SizeMode = PictureBoxSizeMode.Zoom; break;
				case PictureSizeMode.Squeeze:
					pb.SizeMode = pb.Image != null && (pb.Image.Width > pb.Width || pb.Image.Height > pb.Height) ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
					break;
				default: pb.SizeMode = PictureBoxSizeMode.Normal; break;
			}
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
			ApplySizeMode();
		}

		protected override void ApplyProperties()
		{
			base.ApplyProperties();
			ApplySizeMode();
		}
	}
}
