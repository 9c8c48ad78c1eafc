/*
 * Checks the language resources held by the static ResHelper. A static constructor loads the three
 * embedded language files once, with 1033 as the starting language, and the tests then switch
 * languages and read strings. All tests in the class share this loaded state, so each test that
 * needs a language switches to it first. The last test checks an embedded list of looked-up keys
 * against every available language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DevExpress.XtraGrid.Localization;
using Xunit;

namespace Brimezo.Resources.Tests
{
	public class ResHelperTests
	{
		/// <summary>
		/// Result of the single Initialize call; tests assert on it because Initialize cannot be
		/// called a second time.
		/// </summary>
		private static readonly InitResult Loaded;

		// ResHelper holds one static state that cannot be initialized twice, so it is loaded once,
		// with the names the program passes (CyvivioEnvironment.StartEnvironment).
		static ResHelperTests()
		{
			Loaded = ResHelper.Initialize("1033", new List<string>
			{
				"Brimezo.Resources.Languages.Czech.xml",
				"Brimezo.Resources.Languages.Slovak.xml",
				"Brimezo.Resources.Languages.English.xml"
			});
		}

		[Fact]
		public void InitializeOffersTheThreeEmbeddedLanguages()
		{
			Assert.Equal(InitResult.Success, Loaded);
			Assert.Equal(3, ResHelper.AvailableLanguages.Count);
			Assert.Equal("Čeština", ResHelper.AvailableLanguages["1029"]);
			Assert.Equal("Slovenčina", ResHelper.AvailableLanguages["1051"]);
			Assert.Equal("English", ResHelper.AvailableLanguages["1033"]);
		}

		[Fact]
		public void GetStringReadsTheCurrentLanguageFormatsArgumentsAndMarksMissingKeys()
		{
			Assert.Equal(InitResult.Success, ResHelper.SwitchLanguage("1051"));
			// Each language test begins with an explicit switch, because another test may have
			// left a different language active.
			Assert.Equal("Áno", ResHelper.GetString("global.yes"));
			Assert.Equal("Druh", ResHelper.GetString("TypeInfo"));
			// The two arguments fill the placeholders of the budget.balance template in the order
			// given.
			Assert.Equal("Zostatok: 12,50 EUR", ResHelper.GetString("budget.balance", "12,50", "EUR"));
			// An unknown key does not throw. GetString returns "key: " followed by the key in
			// lower case, so "No.Such.Key" comes back as "key: no.such.key".
			Assert.Equal("key: no.such.key", ResHelper.GetString("No.Such.Key"));
		}

		[Fact]
		public void SwitchLanguageToAnUnknownCodeKeepsTheCurrentLanguage()
		{
			ResHelper.SwitchLanguage("1029");
			// A code with no loaded file returns LanguageNotFound and keeps the Czech language set
			// on the line above.
			Assert.Equal(InitResult.LanguageNotFound, ResHelper.SwitchLanguage("1036"));
			Assert.Equal("1029", ResHelper.CurrentLanguageId);
			Assert.Equal("Ano", ResHelper.GetString("global.yes"));
		}

		[Fact]
		public void SwitchLanguageSetsTheGridLocalizerOfCzechAndSlovak()
		{
			ResHelper.SwitchLanguage("1029");
			Assert.IsType<CzechXtraGridLocalizer>(GridLocalizer.Active);
			ResHelper.SwitchLanguage("1051");
			Assert.IsType<SlovakXtraGridLocalizer>(GridLocalizer.Active);
			ResHelper.SwitchLanguage("1033");
			Assert.False(GridLocalizer.Active is CzechXtraGridLocalizer || GridLocalizer.Active is SlovakXtraGridLocalizer);
		}

		[Fact]
		public void EveryKeyTheCodeLooksUpResolvesInEachLanguage()
		{
			// reskeys.txt lists the keys the program looks up, lower-cased.
			string[] keys;
			using (StreamReader reader = new StreamReader(typeof(ResHelperTests).Assembly.GetManifestResourceStream("reskeys.txt")))
			{
				// Splitting on both '\r' and '\n' with empty entries removed handles CRLF or LF
				// line endings and skips blank lines, leaving one key per entry.
				keys = reader.ReadToEnd().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
			}

			// Two arguments fill every placeholder the callers use; a stray brace would throw.
			List<string> missing = (from lcid in ResHelper.AvailableLanguages.Keys
									from key in keys
									where ResHelper.GetStringFormat(lcid, key, "1", "2") == "key: " + key
									select lcid + " " + key).ToList();
			// The count guards the key list itself: a truncated or empty list would let the
			// empty-missing check pass without testing anything.
			Assert.Equal(598, keys.Length);
			Assert.Empty(missing);
		}
	}
}
