/*
 * Tests the data layer against real database files in a temporary folder of its own, one per test
 * instance, since xUnit makes a new instance for each test. The constructor creates the folder and
 * Dispose deletes it with everything in it. The updaters create the main, info and agenda files
 * and bring them to their versions, and the entity contexts then read and write those files. Most
 * tests open several short-lived contexts one after another, so each later context reads what an
 * earlier one saved rather than anything held in memory.
 */
using System;
using System.IO;
using System.Linq;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using Brimezo.DataAccess;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels.Info;
using Brimezo.DataAccess.EntityModels.Main;
using Xunit;

namespace Brimezo.DataAccess.Tests
{
	public class DataAccessTests : IDisposable
	{
		/// <summary>
		/// The "N" format gives 32 hex digits with no dashes, so each test instance gets a folder
		/// name no other instance uses.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "dal-" + Guid.NewGuid().ToString("N"));

		public DataAccessTests()
		{
			Directory.CreateDirectory(dir);
		}

		public void Dispose()
		{
			Directory.Delete(dir, true);
		}

		/// <summary>Creates magenda.sdf through AgendaUpdater, as opening a new agenda does.</summary>
		private string NewAgenda()
		{
			string file = Path.Combine(dir, "magenda.sdf");
			// The updater takes both the connection string and the file path; the returned string
			// is built again from the same path, so callers open exactly the file the updater
			// wrote.
			using (var updater = new AgendaUpdater(Server.GetAgendaConnectionString(file), file))
			{
				Assert.True(updater.Update());
			}
			return Server.GetAgendaConnectionString(file);
		}

		[Fact]
		public void UpdatersBringNewFilesToTheirVersionsAndASecondRunChangesNothing()
		{
			// All three files sit in the test's folder, so each updater starts from a missing
			// file.
			string main = Path.Combine(dir, "main.sdf"), info = Path.Combine(dir, "info.sdf"), agenda = Path.Combine(dir, "magenda.sdf");
			Func<Updater>[] updaters =
			{
				() => new MainUpdater(Server.GetMainConnectionString(main), main),
				() => new InfoUpdater(Server.GetInfoConnectionString(info), info),
				() => new AgendaUpdater(Server.GetAgendaConnectionString(agenda), agenda)
			};
			// versions[i] is the version expected of updaters[i]; reordering one array without the
			// other breaks the pairing.
			int[] versions = { 5, 7, 32 };
			for (int i = 0; i < updaters.Length; i++)
			{
				// A second run on an existing file must still succeed and report the same version,
				// so no step may fail when it meets tables it already made.
				for (int run = 0; run < 2; run++)
				{
					using (Updater updater = updaters[i]())
					{
						Assert.True(updater.Update());
						Assert.Equal(versions[i], updater.CurrentVersion);
					}
				}
			}
			// The version row and its "Ini" counter were written once only.
			using (var dc = new MainDataContext(Server.GetMainConnectionString(main)))
			{
				Assert.Equal(1, dc.IniSet.Count());
				// Single also throws if a second generator row was added, so it checks the row
				// count as well as the value.
				Assert.Equal(2, dc.GeneratorSet.Single().Value);
			}
		}

		[Fact]
		public void EverySetOfTheThreeModelsReadsTheTableTheScriptsCreate()
		{
			string main = Path.Combine(dir, "main.sdf"), info = Path.Combine(dir, "info.sdf");
			using (var updater = new MainUpdater(Server.GetMainConnectionString(main), main)) { updater.Update(); }
			using (var updater = new InfoUpdater(Server.GetInfoConnectionString(info), info)) { updater.Update(); }
			ObjectContext[] contexts =
			{
				new AgendaDataContext(NewAgenda()),
				new MainDataContext(Server.GetMainConnectionString(main)),
				new InfoDataContext(Server.GetInfoConnectionString(info))
			};
			foreach (ObjectContext dc in contexts)
			{
				// Each mapping names an entity set; "[Name]" is the Entity SQL form that queries
				// the set. ToList forces the query, so a missing table or column throws and fails
				// the test, and NotNull holds for any list that comes back.
				foreach (Mapping mapping in dc.GetMappings())
				{
					Assert.NotNull(dc.CreateQuery<EntityObject>("[" + mapping.EntitySetName + "]").ToList());
				}
			}
		}

		[Fact]
		public void GenIDCountsPerTableAndRecoverGeneratorsCatchesUpWithMaxID()
		{
			string cs = NewAgenda();
			using (var dc = new AgendaDataContext(cs))
			{
				// On a fresh agenda each table's counter hands out 2 first and then counts up by
				// one, and the Contact counter does not move the Bank one.
				Assert.Equal(2, dc.GenID("Contact"));
				Assert.Equal(3, dc.GenID("Contact"));
				Assert.Equal(2, dc.GenID("Bank"));
				// ID 100 is set by hand, so the Contact counter does not know about it until
				// RecoverGenerators raises it.
				dc.AddToContactSet(new Contact { ID = 100, ContactName = "Novák" });
				dc.Save();
			}
			using (var dc = new AgendaDataContext(cs))
			{
				dc.RecoverGenerators();
			}
			using (var dc = new AgendaDataContext(cs))
			{
				// After the recovery, Contact continues from its highest ID: 100 + 1 = 101. Bank
				// had no rows added, so it simply continues at 3.
				Assert.Equal(101, dc.GenID("Contact"));
				Assert.Equal(3, dc.GenID("Bank"));
				// A second context that takes a number in between is seen by the first one.
				using (var other = new AgendaDataContext(cs))
					Assert.Equal(4, other.GenID("Bank"));
				// The other context took 4, and this one gets 5, so GenID reads the stored counter
				// on each call instead of keeping its own.
				Assert.Equal(5, dc.GenID("Bank"));
			}
		}

		[Fact]
		public void IniWriteIsReadBackPerUserAndAMissingCodeGivesTheDefault()
		{
			string cs = NewAgenda();
			using (var dc = new AgendaDataContext(cs))
			{
				// IniRead returns the given default while no row holds the code.
				Assert.Equal("EUR", dc.IniRead(9, "EUR"));
				dc.IniWrite(9, 0, "CZK");
				dc.IniWrite(9, 4, "USD");
				// A second write for the same code and user replaces the earlier value, so "HUF"
				// replaces "CZK".
				dc.IniWrite(9, 0, "HUF");
			}
			using (var dc = new AgendaDataContext(cs))
			{
				// The two-argument read returns the value written for user 0.
				Assert.Equal("HUF", dc.IniRead(9, "EUR"));
				Assert.Equal("USD", dc.IniRead(9, 4, "EUR"));
				// User 5 has no row, and the read gives the default, not user 0's value.
				Assert.Equal("EUR", dc.IniRead(9, 5, "EUR"));
			}
		}

		[Fact]
		public void AnEvidenceTypeIsAddedFilteredUpdatedAndDeleted()
		{
			string cs = NewAgenda();
			using (var dc = new AgendaDataContext(cs))
			{
				// Each ID is taken from the table's counter before Add, and both rows go to the
				// file in the single Save that follows.
				dc.AddToDailyEvidenceTypeSet(new DailyEvidenceType { ID = dc.GenID("DailyEvidenceType"), KindOf = 3, Title = "Hypotéka", PayDay = 15, CurrencyTotal = 412.5m, ContractDate = new DateTime(2020, 3, 1) });
				dc.AddToDailyEvidenceTypeSet(new DailyEvidenceType { ID = dc.GenID("DailyEvidenceType"), KindOf = 0, Title = "Nájom" });
				dc.Save();
			}
			using (var dc = new AgendaDataContext(cs))
			{
				// Of the two rows, only the first has KindOf 3, so Single finds it.
				DailyEvidenceType loan = dc.DailyEvidenceTypeSet.Where(n => n.KindOf == 3).Single();
				Assert.Equal("Hypotéka", loan.Title);
				Assert.Equal(412.5m, loan.CurrencyTotal);
				Assert.Equal(new DateTime(2020, 3, 1), loan.ContractDate);
				loan.Title = "Úver";
				dc.Save();
			}
			using (var dc = new AgendaDataContext(cs))
			{
				DailyEvidenceType loan = dc.DailyEvidenceTypeSet.Where(n => n.KindOf == 3).Single();
				Assert.Equal("Úver", loan.Title);
				dc.DeleteObject(loan);
				dc.Save();
				// The query runs after Save, so it reads the file and sees only the row that was
				// not deleted.
				Assert.Equal(new[] { "Nájom" }, dc.DailyEvidenceTypeSet.Select(n => n.Title).ToArray());
			}
		}

		[Fact]
		public void DirectCommandsLeaveTheCallersOpenConnectionOpen()
		{
			// The connection object is made before the agenda file exists and is opened only after
			// NewAgenda has created it.
			using (var cn = new System.Data.SqlServerCe.SqlCeConnection(Server.GetConnectionString(Path.Combine(dir, "magenda.sdf"))))
			{
				NewAgenda();
				cn.Open();
				var insert = new DirectCommand("INSERT INTO ConstantSymbols (ID, Mark, Lock, Code) VALUES (@id, 0, 0, '0308')", cn);
				insert.AddParameter("@id", 1);
				Assert.True(insert.Execute());
				// Convert.ToInt64 accepts whatever integer type the count comes back as.
				Assert.Equal(1L, Convert.ToInt64(new DirectCommand("SELECT COUNT(*) FROM ConstantSymbols", cn).ExecuteScalar()));
				// Both Execute and ExecuteScalar ran on the caller's open connection, and it must
				// still be open after them.
				Assert.Equal(System.Data.ConnectionState.Open, cn.State);
			}
		}

		[Fact]
		public void TextComparesIgnoreCaseForSlovakLetters()
		{
			string cs = NewAgenda();
			using (var dc = new AgendaDataContext(cs))
			{
				dc.AddToContactSet(new Contact { ID = dc.GenID("Contact"), ContactName = "Štefánik Ľudovít" });
				dc.AddToContactSet(new Contact { ID = dc.GenID("Contact"), ContactName = "Sásik Ján" });
				dc.Save();
				// The searched name and letter differ from the stored text only in the case of
				// accented letters, so each count is 1 only when the database folds the case of
				// those letters.
				string name = "ŠTEFÁNIK ĽUDOVÍT", letter = "š";
				Assert.Equal(1, dc.ContactSet.Count(n => n.ContactName == name));
				// The second name starts with S without the accent and must not match "š", so the
				// accent still counts while the case is ignored.
				Assert.Equal(1, dc.ContactSet.Count(n => n.ContactName.StartsWith(letter)));
			}
		}
	}
}
