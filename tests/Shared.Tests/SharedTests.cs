/*
 * Checks the names and abbreviations that the Legislature extension methods return for the
 * national banks.
 */
using Brimezo.Shared;
using Xunit;

namespace Brimezo.Shared.Tests
{
	public class SharedTests
	{
		[Fact]
		public void LegislatureNamesTheNationalBankAndItsFolder()
		{
			Assert.Equal("cnb", Legislature.Czech.NationalBankAbbreviations());
			Assert.Equal("Národná banka Slovenska", Legislature.Slovak.NationalBankName());
			Assert.Equal("euro", Legislature.ECB.Name());
			// The test expects a value cast from 7 to give an empty name rather than throw.
			Assert.Equal(string.Empty, ((Legislature)7).Name());
		}
	}
}
