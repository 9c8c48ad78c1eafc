/*
 * Tests that EBankingManager.GetCurrencyList fills a CurList with one day's rates for CNB, ECB and
 * NBS, returns false for a bank without rates, and that FillCmbBanka fills a bank combo. Through
 * IClassFixture, xUnit builds one CentralBanksFixture for the class, which starts a local
 * RatesServer before the tests and stops it on Dispose.
 */
using System;
using System.IO;
using System.Linq;
using Brimezo.Homebanking;
using Brimezo.Homebanking.Structures;
using CentralBanks;
using Xunit;

namespace Homebanking.Tests
{
	/// <summary>
	/// Runs the central banks' stand-in on the address the test App.config gives.
	/// </summary>
	public class CentralBanksFixture : IDisposable
	{
		/// <summary>
		/// The rates file is resolved against the test output directory, so rates.txt has to sit
		/// beside the test assembly.
		/// </summary>
		readonly RatesServer server = new RatesServer("http://127.0.0.1:18095/", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "rates.txt"));

		public CentralBanksFixture() { server.Start(); }

		public void Dispose() { server.Stop(); }
	}

	public class ExchangeRatesTests : IClassFixture<CentralBanksFixture>
	{
		/// <summary>
		/// The one date whose lists the positive tests check.
		/// </summary>
		static readonly DateTime Day = new DateTime(2009, 1, 8);

		[Fact]
		public void CnbList_GivesCrownRatesOfTheDay()
		{
			CurList list = new CurList();
			Assert.True(EBankingManager.GetCurrencyList(eBankID.CNB, Day, list));

			Assert.Equal("CZK", list.DomesticCode);
			Assert.Equal(7, list.Count);
			Assert.All(list.items, i => Assert.Equal(Day, i.Date));
			CurListItem eur = list.items.Single(i => i.Code == "EUR");
			Assert.Equal(27.120m, eur.Rate);
			CurListItem jpy = list.items.Single(i => i.Code == "JPY");
			// Yen is quoted per 100 units, so the 21.947 rate belongs to 100 yen, not one.
			Assert.Equal(100m, jpy.Amount);
			Assert.Equal(21.947m, jpy.Rate);
		}

		[Theory]
		[InlineData(eBankID.ECB)]
		[InlineData(eBankID.NBS)]
		public void EcbHistory_GivesEuroRatesOfTheDay(int bank)
		{
			CurList list = new CurList();
			Assert.True(EBankingManager.GetCurrencyList(bank, Day, list));

			Assert.Equal("EUR", list.DomesticCode);
			Assert.Equal(7, list.Count);
			Assert.All(list.items, i => Assert.Equal(Day, i.Date));
			// The expected rate inverts 1.3664 dollars per euro into euros per dollar, about
			// 0.7319.
			Assert.Equal(1 / 1.3664m, list.items.Single(i => i.Code == "USD").Rate);
		}

		[Fact]
		public void DayWithoutList_GivesNoRates()
		{
			// The stand-in has no Czech list before its first fixing, so the download fails.
			CurList cnb = new CurList();
			Assert.False(EBankingManager.GetCurrencyList(eBankID.CNB, new DateTime(2008, 12, 31), cnb));
			Assert.Equal(0, cnb.Count);

			CurList ecb = new CurList();
			// Unlike the Czech case, a euro day without rates returns true with an empty list.
			Assert.True(EBankingManager.GetCurrencyList(eBankID.ECB, new DateTime(2009, 1, 10), ecb));
			Assert.Equal(0, ecb.Count);
		}

		[Fact]
		public void BankWithoutRates_ReturnsFalse()
		{
			CurList list = new CurList();
			Assert.False(EBankingManager.GetCurrencyList(eBankID.VUB, Day, list));
			Assert.Equal(0, list.Count);
		}

		[Fact]
		public void BankCombo_OffersTheStatementBanks()
		{
			using (Brimezo.GUI.Controls.ComboboxEx cmb = new Brimezo.GUI.Controls.ComboboxEx())
			{
				EBankingManager.FillCmbBanka(cmb);
				Assert.Equal(3, cmb.Properties.Items.Count);
				// The item is picked by its eBankID item data, and Text must then show that bank's
				// name.
				cmb.SelectIndexByItemData(eBankID.SLSP);
				Assert.Equal(eBankID.SLSP, cmb.ItemData);
				Assert.Equal("SLSP, a. s.", cmb.Text);
			}
		}
	}
}
