namespace Brimezo.GUI.Controls
{
	/// <summary>
	/// One item of a ComboboxEx: the caption shown, the value behind it and an optional second value.
	/// </summary>
	public class ComboValue
	{
		public string Name { get; set; }
		public object Value { get; set; }
		public object AltValue { get; set; }
		/// <summary>
		/// Name of the combo the item was added to.
		/// </summary>
		public string ParentName { get; set; }

		/// <summary>
		/// The combo shows the caption.
		/// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
