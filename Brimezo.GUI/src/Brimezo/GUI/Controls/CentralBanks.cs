namespace Brimezo.GUI.Controls
{
	/// <summary>
	/// Central bank whose daily rate list CurrencyList shows.
	/// </summary>
	public enum CentralBanks
	{
		/// <summary>National Bank of Slovakia.</summary>
		nbs,
		/// <summary>Czech National Bank.</summary>
		cnb,
		/// <summary>European Central Bank.</summary>
		ecb
	}
}
