/*
 * Drives the program's real windows end to end. A static constructor starts the environment in a
 * fresh temporary folder, and each test then creates agendas and runs main-window, login or backup
 * flows against them. A modal dialog would block the test thread, so calls that may show one go
 * through Answering: its WinForms timer clicks the default button of the program's own dialogs and
 * passes any other modal window to a callback supplied by the test. Tests share the environment
 * and the static active agenda, and most of them clear the agenda again when they finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Brimezo.Application.Flow;
using Brimezo.Application.Flow.Backup;
using Brimezo.Application.Flow.CoreBusinessObjects;
using Brimezo.DataAccess.EntityModels;
using Brimezo.DataAccess.EntityModels.Agenda;
using Brimezo.DataAccess.EntityModels.Main;
using Brimezo.GUI.Controls;
using Brimezo.GUI.Forms;
using Brimezo.Resources;
using Brimezo.Statistics;
using DevExpress.XtraBars;
using Xunit;

// WinForms under mono must not create windows on two threads at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Cyvivio.Tests
{
    public class StartTests
    {
        /// <summary>
        /// A unique folder per run, ending in a separator so that file names can be appended
        /// directly, as in Folder + "zaloha.cbk".
        /// </summary>
        static readonly string Folder = Path.Combine(Path.GetTempPath(), "StartTests-" + Guid.NewGuid()) + Path.DirectorySeparatorChar;

        static StartTests()
        {
            // a fresh folder: the language is asked for on this first start
            Answering(() => Assert.True(CyvivioEnvironment.StartEnvironment(Folder)));
        }

        /// <summary>
        /// Runs the action while a timer answers the program's modal dialogs with their default
        /// button, and any other modal window with the answer given, and returns the messages
        /// shown.
        /// </summary>
        static List<string> Answering(Action action, Action<Form> answer = null)
        {
            // Texts of the message boxes that were answered, in the order they appeared.
            List<string> shown = new List<string>();
            // The timer keeps ticking while a dialog is closing, so this set ensures each form is
            // answered only once.
            HashSet<Form> answered = new HashSet<Form>();
            using (Timer timer = new Timer { Interval = 100 })
            {
                // A WinForms timer ticks on the UI thread whenever messages are pumped, which
                // includes the nested loop of a modal dialog opened by the action.
                timer.Tick += delegate
                {
                    // The last visible modal form in OpenForms is taken as the dialog on top, the
                    // one most recently opened.
                    Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if ((top is E_MessageBox || top is frmSelectLanguage) && answered.Add(top))
                    {
                        if (top is E_MessageBox)
                            shown.Add(((E_MessageBox)top).Message);
                        // BeginInvoke queues the click so it runs after this Tick handler returns,
                        // not nested inside it. AcceptButton is the dialog's default button.
                        top.BeginInvoke((Action)(() => top.AcceptButton.PerformClick()));
                    }
                    else if (top != null && answer != null && answered.Add(top))
                        top.BeginInvoke((Action)(() => answer(top)));
                };
                timer.Start();
                // Runs synchronously. The timer is disposed when the action returns, so dialogs
                // shown later are no longer answered.
                action();
            }
            return shown;
        }

        /// <summary>
        /// A new agenda with its administrator, registered in the agenda list.
        /// </summary>
        static Agenda NewAgenda(string name)
        {
            // Creates the agenda database in its own subfolder of the data directory without
            // asking anything, then gives it an administrator with a known password.
            Agenda agenda = Agenda.CreateNewSilent(CyvivioEnvironment.Directories.DataDirectory + name + "\\magenda.sdf");
            agenda.DisplayName = name;
            agenda.CreateNewUser("admin", "heslo", true);
            // Registers the agenda in the agenda list, which the login window's agenda combo
            // reads.
            boAgendy.DoSilentConnect(agenda.IdentityGUID, name, agenda.FileName);
            return agenda;
        }

        static T Find<T>(Control parent, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match. A name that does not
            // exist throws IndexOutOfRangeException.
            return (T)parent.Controls.Find(name, true)[0];
        }

        /// <summary>A bar item of the main window.</summary>
        static BarItem Item(frmMain main, string name)
        {
            // The bar items are private fields of frmMain, read by reflection. A wrong name makes
            // GetField return null, and GetValue then fails.
            return (BarItem)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main);
        }

        /// <summary>A new agenda, logged into as the login window does.</summary>
        static Agenda OpenAgenda(string name)
        {
            Agenda agenda = NewAgenda(name);
            Assert.True(agenda.Login("admin", "heslo"));
            // Windows opened afterwards read the agenda from this static property, so each test
            // resets it to null when done.
            CyvivioEnvironment.ActiveAgenda = agenda;
            return agenda;
        }

        [Fact]
        public void AgendaSettingsChangedFromTheMainWindowTakeEffectAtOnce()
        {
            Agenda agenda = OpenAgenda("Byt");
            List<object> banks = new List<object>();
            using (frmMain main = new frmMain())
            {
                // the settings open from the menu and from the status bar's agenda item
                foreach (string button in new[] { "btnNastavenia", "btnAgenda" })
                {
                    // Each click opens the agenda settings as a modal window. The callback records
                    // the bank shown, changes the name and the bank to "ecb", and confirms with
                    // OK.
                    Answering(() => Item(main, button).ClickNow(), f =>
                    {
                        frmAgendaSet settings = (frmAgendaSet)f;
                        banks.Add(settings.cmbNationalBank.ItemData);
                        settings.Adresa.FullName = "Chata " + button;
                        settings.cmbNationalBank.SelectIndexByItemData("ecb");
                        settings.btnOK.PerformClick();
                    });
                    // The status bar caption changes after each round, so the main window picks up
                    // the new name without being reopened.
                    Assert.Equal("Chata " + button, Item(main, "btnAgenda").Caption);
                }
            }
            // The first opening showed the agenda's initial bank, "nbs". The second opening
            // already showed "ecb", the value saved by the first round, which proves the change
            // was saved at once.
            Assert.Equal(new object[] { "nbs", "ecb" }, banks);
            Assert.Equal("ecb", agenda.NationalBank);
            CyvivioEnvironment.ActiveAgenda = null;
        }

        [Fact]
        public void StatisticsOpenedAgainShowWhatWasSavedMeanwhile()
        {
            Agenda agenda = OpenAgenda("Auto");
            agenda.DC.AddToFuelTypeSet(new FuelType { ID = 1, FuelCode = "NM", Name = "Nafta" });
            agenda.DC.AddToFuelBuySet(new FuelBuy { ID = 1, FuelTypeID = 1, BuyDate = new DateTime(2025, 3, 12), ItemCurrencyValue = 1.5m });
            agenda.DC.Save();
            double shown = 0;
            Action<Form> fuelPrice = f =>
            {
                frmChart chart = (frmChart)f;
                // Selects the first chart of the second branch, the fuel price chart, and
                // refreshes it. The series is named by the fuel code "NM".
                chart.navigationTree.SelectedNode = chart.navigationTree.Nodes[1].Nodes[0];
                chart.btnRefresh.PerformClick();
                shown = chart.chartControl.Series["NM"].Points.Single().YValues[0];
                // Setting DialogResult closes the modal chart window, which lets ClickNow return.
                chart.DialogResult = DialogResult.Cancel;
            };
            using (frmMain main = new frmMain())
            {
                Answering(() => Item(main, "btnStatistics").ClickNow(), fuelPrice);
                Assert.Equal(1.5, shown);
                // saved through a context of its own, as the list window saves
                AgendaDataContext list = new AgendaDataContext(agenda.ConnectionString);
                // Raises the price from 1.5 to 1.8 outside the agenda's own context. Reopening
                // must show 1.8, so the statistics window cannot reuse rows it loaded earlier.
                list.FuelBuySet.Single().ItemCurrencyValue = 1.8m;
                list.Save();
                Answering(() => Item(main, "btnStatistics").ClickNow(), fuelPrice);
                Assert.Equal(1.8, shown);
            }
            CyvivioEnvironment.ActiveAgenda = null;
        }

        [Fact]
        public void LoginRefusesAWrongUserOrPasswordAndOpensTheAgendaWithTheRightOne()
        {
            CyvivioEnvironment.ActiveAgenda = null;
            // A second agenda makes sure the combo selection, not a single entry, decides which
            // agenda is opened.
            NewAgenda("Praca");
            Agenda agenda = NewAgenda("Domov");
            using (frmLogin login = new frmLogin())
            {
                login.Show();
                Find<ComboboxEx>(login, "cmbAgenda").SelectIndexByItemData(agenda.IdentityGUID);
                Button ok = Find<Button>(login, "btnOK");
                Control user = Find<Control>(login, "txtUser"), password = Find<Control>(login, "txtPassword");

                user.Text = "admin";
                password.Text = "zle";
                // A wrong password and an unknown user each show exactly one message box, compared
                // with the resource text the program uses.
                Assert.Equal(new[] { ResHelper.GetString("app.wrongpassword") }, Answering(ok.PerformClick));
                user.Text = "nikto";
                password.Text = "heslo";
                Assert.Equal(new[] { ResHelper.GetString("app.badusername") }, Answering(ok.PerformClick));
                // After a refusal the window stays open with no result and no agenda is activated.
                Assert.Equal(DialogResult.None, login.DialogResult);
                Assert.False(CyvivioEnvironment.IsAgenda);

                user.Text = "admin";
                // No message box is expected for the correct login, so this click does not go
                // through Answering.
                ok.PerformClick();
                Assert.Equal(DialogResult.OK, login.DialogResult);
                Assert.True(CyvivioEnvironment.IsAgenda);
                Assert.Equal(agenda.IdentityGUID, CyvivioEnvironment.ActiveAgenda.IdentityGUID);
                Assert.Equal("admin", CyvivioEnvironment.ActiveAgenda.UserInfo.UserName);
            }
        }

        [Fact]
        public void BackupRestoredAsNewAgendaHoldsTheSameRows()
        {
            Agenda original = NewAgenda("Zaloha");
            original.CreateNewUser("jana", "tajne", false);
            original.DC.AddToCitySet(new City { ID = original.DC.GenID("City"), CityName = "Žilina", Psc = "01001" });
            original.DC.Save();
            Assert.True(original.Login("admin", "heslo"));
            CyvivioEnvironment.ActiveAgenda = original;
            string package = Folder + "zaloha.cbk";

            CyvivioBackup.CreateBackup(package);
            // A successful backup records when it was made in the agenda's LastBackup.
            Assert.False(String.IsNullOrEmpty(original.LastBackup));

            // an agenda still in the list is not registered twice
            Assert.Equal(new[] { ResHelper.GetString("warnings.agenda.exists") }, Answering(() => CyvivioBackup.RestoreFromBackup(package)));
            MainDataContext main = new MainDataContext(CyvivioEnvironment.CsMainEntity);
            Assert.Single(main.AgendaListSet.Where(n => n.AgendaID == original.IdentityGUID));

            // disconnected, as the agenda list does, it is restored beside the original's folder
            foreach (AgendaList row in main.AgendaListSet.Where(n => n.AgendaID == original.IdentityGUID))
                main.DeleteObject(row);
            main.Save();
            CyvivioBackup.RestoreFromBackup(package);

            Agenda restored = new Agenda();
            restored.LoadAgenda(original.IdentityGUID);
            // The restored agenda keeps the original's identity GUID but lives at a different file
            // path.
            Assert.NotEqual(Path.GetFullPath(original.FileName), Path.GetFullPath(restored.FileName));
            Assert.Equal("Zaloha", restored.DisplayName);
            // Users are compared by ID, name and stored password together, in row order, so the
            // second user "jana" must come back unchanged.
            Assert.Equal(original.DC.UserSet.AsEnumerable().Select(n => n.ID + n.UserName + n.Password), restored.DC.UserSet.AsEnumerable().Select(n => n.ID + n.UserName + n.Password));
            Assert.Equal(new[] { "Žilina 01001" }, restored.DC.CitySet.AsEnumerable().Select(n => n.CityName + " " + n.Psc));
            CyvivioEnvironment.ActiveAgenda = null;
        }
    }
}
