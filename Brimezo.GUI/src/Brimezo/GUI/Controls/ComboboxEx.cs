/*
 * A DevExpress combo box whose items are ComboValue entries, each holding a display name, a value
 * and an optional alternate value. AddItem builds these entries and appends them to the item list.
 * Read-only properties give the selected entry's parts and return "" or null when nothing is
 * selected. SelectIndexByItemData goes the other way, from a value to a selection. Every item must
 * be a ComboValue, because each getter casts to it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Brimezo.Resources;

namespace Brimezo.GUI.Controls
{
	public class ComboboxEx : DevExpress.XtraEditors.ComboBoxEdit
	{
		private string Title
		{
			get
			{
				if (SelectedIndex == -1)
				{
					return "";
				}
				ComboValue selval = (ComboValue)base.Properties.Items[SelectedIndex];
				return selval.Name;
			}
		}

		public object ItemData
		{
			get
			{
				if (SelectedIndex == -1)
				{
					return null;
				}
				ComboValue selval = (ComboValue)base.Properties.Items[SelectedIndex];
				return selval.Value;
			}
		}

		public object AlterItemData
		{
			get
			{
				if (SelectedIndex == -1)
				{
					return null;
				}
				ComboValue selval = (ComboValue)base.Properties.Items[SelectedIndex];
				return selval.AltValue;
			}
		}

		public void AddItem(string AName, object AValue)
		{
			AddItem(AName, AValue, null);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public void AddItem(string AName, object AValue, object AAltValue)
		{
			if (string.IsNullOrEmpty(AName))
			{
				throw new ArgumentException("Null or empty title for ComboboxEx item!");
			}
			// ParentName takes the control's own Name, so each entry records which combo owns it.
			ComboValue tempValue = new ComboValue
			{
				Name = AName,
				Value = AValue,
				AltValue = AAltValue,
				ParentName = Name
			};
			AddValue(tempValue);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		private void AddValue(ComboValue AValue)
		{
			base.Properties.Items.Add(AValue);
		}

		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(base.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// fProperties
			// 
			base.Properties.Name = "fProperties";
			this.Size = new System.Drawing.Size(75, 20);
			((System.ComponentModel.ISupportInitialize)(base.Properties)).EndInit();
			this.ResumeLayout(false);

		}

		public void SelectIndexByItemData(object AItemData)
		{
			for (int II = 0; II < base.Properties.Items.Count; II++)
			{
				ComboValue tempValue = (ComboValue)base.Properties.Items[II];
				// Values compare by their ToString text, with null read as empty. So the int 3
				// matches the string "3", and a null argument matches an item whose value is null
				// or "". The first match wins, and with no match the selection stays as it was.
				if ((tempValue.Value != null ? tempValue.Value.ToString() : string.Empty) == (AItemData != null ? AItemData.ToString() : string.Empty))
				{
					SelectedIndex = II;
					break;
				}
			}
		}
	}
}
