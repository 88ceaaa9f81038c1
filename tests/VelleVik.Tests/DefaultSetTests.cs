/*
 * The default report settings dialog as the main menu's result-settings item opens it: opening on
 * the current settings file, Read, Save As, Change and Restore Defaults, Save and Cancel, and the
 * graph checks that refuse a setting.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace VelleVik.Tests
{
    /// <summary>
    /// Each Fact hands ProgramRun.Run a body and a step that prepares the program folder; the body
    /// drives the dialogs through Ui and compares State strings. State is also called with the
    /// DefaultSetForm that Open returns, so both dialogs must carry every control name it reads.
    /// </summary>
    public class DefaultSetTests
    {
        /// <summary>State of the shipped default settings file (see State).</summary>
        private const string Shipped = "0,5 0,15,16,17,18 +Printed Sheets|+Cost|-|+Color Pages,Monochrome Pages|+Job Count 01001";

        /// <summary>Set.ini, a copy of the shipped default file, is the current settings file.</summary>
        private static void Prepare(string folder)
        {
            // Config.Set writes into the folder's VelleVik.exe.config before the program starts,
            // and it throws when the key is absent because it uses First.
            Config.Set(folder, "SwitchLevel", "1");
            Config.UseSampleData(folder, false);
            // Set.ini starts as a byte copy of the shipped default file, so comparing the two
            // texts shows whether a step rewrote Set.ini, as long as Change Defaults has not
            // rewritten the default file.
            File.Copy(Path.Combine(folder, "VELROTROReportDefaultSetting.ini"), Path.Combine(folder, "Set.ini"));
            Config.Set(folder, "TotalSetFileName", Path.Combine(folder, "Set.ini"));
        }

        /// <summary>
        /// Bodies run after Prepare, so they find their files through Ui.Folder instead of a folder
        /// parameter.
        /// </summary>
        private static string PathOf(string name) => Path.Combine(Ui.Folder, name);

        private static string Text(string name) => File.ReadAllText(PathOf(name));

        /// <summary>
        /// Without a menu it first waits for the main window, then clicks the item and waits for a
        /// form of type T to appear.
        /// </summary>
        private static T Open<T>(string item, ToolMenuForm menu = null) where T : Form
        {
            Ui.Click(menu ?? Ui.WaitForm<ToolMenuForm>(), item);
            return Ui.WaitForm<T>();
        }

        /// <summary>
        /// Ui.Until polls until the form has left the open forms, and its result is returned
        /// unchanged; callers assert it is true.
        /// </summary>
        private static bool Closed(Form form) => Ui.Until(() => !Ui.OpenForms().Contains(form));

        /// <summary>Waits for the UI thread to finish the handler it runs (or to show a box).</summary>
        private static void Sync() => Ui.Read(Ui.WaitForm<ToolMenuForm>(), () => 0);

        /// <summary>Checked classes and items, graph categories (+/-) with their items, All, view and fee radios.</summary>
        private static string State(TotalSetForm d) => Ui.Read(d, () => string.Join(" ",
            string.Join(",", Ui.Get<CheckedListBox>(d, "ClassListBox").CheckedIndices.Cast<int>()),
            string.Join(",", Ui.Get<CheckedListBox>(d, "TotalListBox").CheckedIndices.Cast<int>()),
            string.Join("|", new[] { "Sheets", "Fees", "Time", "Pages", "Jobs" }.Select(n => (Ui.Get<CheckBox>(d, n + "CheckBox").Checked ? "+" : "-")
                + string.Join(",", Ui.Get<CheckedListBox>(d, "GraphList" + n).CheckedItems.Cast<object>()))),
            string.Concat(new[] { "AllRadioButton", "GraphListRadioButton", "GraphRadioButton", "ListRadioButton", "JARadioButton" }
                .Select(n => Ui.Get<RadioButton>(d, n).Checked ? 1 : 0))));

        /// <summary>
        /// Text is read through Ui.Read, which runs on the UI thread like every other control
        /// access here.
        /// </summary>
        private static string FileLabel(Form d) => Ui.Read(d, () => Ui.Get<Label>(d, "TotalSetFileLabel").Text);

        /// <summary>
        /// SetItemChecked runs through Ui.Do, so the list's check handlers run on the UI thread
        /// before the body continues.
        /// </summary>
        private static void Check(Form d, string list, int index, bool value) => Ui.Do(d, () => Ui.Get<CheckedListBox>(d, list).SetItemChecked(index, value));

        private static void ChooseFile(string path)
        {
            // After the file dialog returns, the dialog's handler goes on loading or saving, and
            // Sync waits for that before anything is read.
            Ui.ChooseFile(path);
            Sync();
        }

        private static string Answer(DialogResult answer = DialogResult.OK)
        {
            // The box text is returned so callers can match it, and Sync lets the handler that
            // raised the box finish first.
            string text = Ui.Answer(answer);
            Sync();
            return text;
        }

        /// <summary>The file is recorded as TotalSetFileName in the saved config and in the main window.</summary>
        private static void Recorded(string name) => Assert.Equal(new[] { PathOf(name), PathOf(name) }, new[] { ToolMenuForm.TotalSettingFile,
            (string)XDocument.Load(PathOf("VelleVik.exe.config")).Descendants("add").First(a => (string)a.Attribute("key") == "TotalSetFileName").Attribute("value") });

        [Fact]
        public void OpensWithTheSettingsOfTheCurrentFile()
        {
            ProgramRun.Run(OpensBody, Prepare);
        }

        private static void OpensBody()
        {
            Ui.Start();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem");
            // Shipped reads: classes 0 and 5, items 0 and 15 to 18, Sheets on with Printed Sheets,
            // Fees on with Cost, Time off, Pages on with two items, Jobs on, and radios All 0,
            // GraphList 1, Graph 0, List 0, JA 1.
            Assert.Equal(Shipped, State(d));
            // The label shows the settings file's name without its folder or extension.
            Assert.Equal("Setting file:Set", FileLabel(d));
            Assert.DoesNotContain(Ui.OpenForms(), f => f.GetType().Name == "MessageBoxForm");
        }

        [Fact]
        public void SaveWritesTheFileThatNewDialogsRead()
        {
            ProgramRun.Run(SaveBody, Prepare);
        }

        private static void SaveBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem", menu);
            // These steps turn the shipped state into the string below: class 5 becomes 6, item 32
            // joins the items, A4 Sheets joins Sheets, and the List click moves the view radios
            // from 01001 to 00011.
            Check(d, "ClassListBox", 5, false);
            Check(d, "ClassListBox", 6, true);
            Check(d, "TotalListBox", 32, true);
            Ui.Do(d, () =>
            {
                CheckedListBox sheets = Ui.Get<CheckedListBox>(d, "GraphListSheets");
                sheets.SetItemChecked(sheets.FindStringExact("A4 Sheets"), true);
                Ui.Get<RadioButton>(d, "ListRadioButton").PerformClick();
            });
            string changed = State(d);
            Assert.Equal("0,6 0,15,16,17,18,32 +Printed Sheets,A4 Sheets|+Cost|-|+Color Pages,Monochrome Pages|+Job Count 00011", changed);
            Ui.Click(d, "OKButton");
            // The first OK asks before overwriting "Set"; Cancel keeps the dialog open and leaves
            // Set.ini unchanged.
            Assert.Contains("\"Set\"", Answer(DialogResult.Cancel));
            Assert.True(Ui.Read(d, () => d.Visible));
            Assert.Equal(Text("VELROTROReportDefaultSetting.ini"), Text("Set.ini"));
            Ui.Click(d, "OKButton");
            Answer(DialogResult.Yes);
            Assert.True(Closed(d));
            Recorded("Set.ini");

            // A second dialog opened from the menu must show the saved state, which proves the
            // save reached the file.
            d = Open<DefaultSetForm>("ChangeResultFormMenuItem", menu);
            Assert.Equal(changed, State(d));
            string saved = Text("Set.ini");
            Check(d, "ClassListBox", 0, false);
            // Cancel closes the dialog even with an unsaved change, and Set.ini keeps its text.
            Ui.Click(d, "CancelButtonOriginal");
            Assert.True(Closed(d));
            Assert.Equal(saved, Text("Set.ini"));

            // The tally dialog opens from the same recorded file, so it shows the same state.
            TotalSetForm total = Open<TotalSetForm>("TotalButton", menu);
            Assert.Equal(changed, State(total));
        }

        [Fact]
        public void ReadLoadsAFileThatSaveThenWrites()
        {
            ProgramRun.Run(ReadBody, folder =>
            {
                Prepare(folder);
                // Part.ini has only two sections; Other.ini differs from Set.ini only by Day=1,
                // which shows as class 6 checked.
                File.WriteAllText(Path.Combine(folder, "Part.ini"), "[Classification]\nUser=1\n[View]\nSelect=1\n");
                File.WriteAllText(Path.Combine(folder, "Other.ini"), File.ReadAllText(Path.Combine(folder, "Set.ini")).Replace("Day=0", "Day=1"));
            });
        }

        private static void ReadBody()
        {
            Ui.Start();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem");
            Ui.Click(d, "ReadMenuItem");
            ChooseFile(PathOf("Part.ini"));
            Assert.Contains("format errors", Answer());
            // After the format-error box, the partial file is still applied: class 2, the default
            // items, no graph category and radios 00101.
            Assert.Equal("0,2 0,15,16,17,18 -|-|-|-|- 00101", State(d));
            Ui.Click(d, "ReadMenuItem");
            ChooseFile(PathOf("Other.ini"));
            Assert.Equal(Shipped.Replace("0,5 ", "0,5,6 "), State(d));
            Assert.Equal("Setting file:Other", FileLabel(d));
            // Unchecking class 0 and saving writes Printer=0 into the file that was read, and that
            // file becomes the recorded one.
            Check(d, "ClassListBox", 0, false);
            Ui.Click(d, "OKButton");
            Assert.Contains("\"Other\"", Answer(DialogResult.Yes));
            Assert.True(Closed(d));
            Assert.Contains("Printer=0", Text("Other.ini"));
            Recorded("Other.ini");
        }

        [Fact]
        public void SaveAsWritesANewFileThatTheTallyDialogReads()
        {
            ProgramRun.Run(SaveAsBody, Prepare);
        }

        private static void SaveAsBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem", menu);
            Check(d, "ClassListBox", 6, true);
            Ui.Click(d, "SaveMenuItem");
            // A name without extension is saved with .ini added, and the label follows the new
            // file while Set.ini stays as shipped.
            ChooseFile(PathOf("New"));
            Assert.Equal("Setting file:New", FileLabel(d));
            Assert.Contains("Day=1", Text("New.ini"));
            Assert.Equal(Text("VELROTROReportDefaultSetting.ini"), Text("Set.ini"));
            Ui.Click(d, "CancelButtonOriginal");
            Assert.True(Closed(d));

            TotalSetForm total = Open<TotalSetForm>("TotalButton", menu);
            // The tally dialog can read the file the defaults dialog wrote, with class 6 checked.
            Ui.Click(total, "ReadTotalSettingFileButton");
            ChooseFile(PathOf("New.ini"));
            Assert.Equal(Shipped.Replace("0,5 ", "0,5,6 "), State(total));
        }

        [Fact]
        public void ChangeDefaultsWritesAndRestoreDefaultsLoadsTheDefaultFile()
        {
            ProgramRun.Run(DefaultsBody, Prepare);
        }

        private static void DefaultsBody()
        {
            Ui.Start();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem");
            Check(d, "ClassListBox", 5, false);
            // Change Defaults writes the dialog's state into the shipped default file only: User=1
            // and Month=0 there, while Set.ini keeps User=0 and Month=1.
            Check(d, "ClassListBox", 2, true);
            Ui.Click(d, "ChangeDefaultsMenuItem");
            Assert.Contains("default settings?", Answer(DialogResult.Yes));
            Assert.Contains("User=1\nUserID=0\nUserGroup=0\nMonth=0", Text("VELROTROReportDefaultSetting.ini"));
            Assert.Contains("User=0\nUserID=0\nUserGroup=0\nMonth=1", Text("Set.ini"));
            Check(d, "ClassListBox", 6, true);
            Check(d, "TotalListBox", 32, true);
            // Restore Defaults reloads the rewritten default file, so classes become 0,2 and the
            // unsaved class 6 and item 32 are dropped, while the label and iniFile stay on
            // Set.ini.
            Ui.Click(d, "RestoreDefaultsMenuItem");
            Assert.Equal(Shipped.Replace("0,5 ", "0,2 "), State(d));
            Assert.Equal("Setting file:Set", FileLabel(d));
            Assert.Equal(PathOf("Set.ini"), Ui.Get<string>(d, "iniFile"));
        }

        [Fact]
        public void SaveOnTheFallbackDefaultFileIsRefusedUntilSaveAs()
        {
            ProgramRun.Run(FallbackBody, folder =>
            {
                Prepare(folder);
                // With the recorded file missing, the dialog warns "not found" and opens on the
                // default settings, with its label spelled "Setting file: Default".
                Config.Set(folder, "TotalSetFileName", Path.Combine(folder, "Gone.ini"));
            });
        }

        private static void FallbackBody()
        {
            Ui.Start();
            Ui.Click(Ui.WaitForm<ToolMenuForm>(), "ChangeResultFormMenuItem");
            Assert.Contains("not found", Answer());
            DefaultSetForm d = Ui.WaitForm<DefaultSetForm>();
            Assert.Equal("Setting file: Default", FileLabel(d));
            // OK on the default file is refused until Save As picks a file; then OK closes without
            // asking, because that file was just written.
            Ui.Click(d, "OKButton");
            Assert.Contains("Use Save As", Answer());
            Assert.True(Ui.Read(d, () => d.Visible));
            Ui.Click(d, "SaveMenuItem");
            ChooseFile(PathOf("Mine.ini"));
            Ui.Click(d, "OKButton");
            Assert.True(Closed(d));
            // Nothing was changed, so the file written by Save As matches the shipped copy in
            // Set.ini.
            Assert.Equal(Text("Set.ini"), Text("Mine.ini"));
            Recorded("Mine.ini");
        }

        [Fact]
        public void SixthGraphItemAndFifthGraphCategoryAreRefused()
        {
            ProgramRun.Run(LimitsBody, Prepare);
        }

        private static void LimitsBody()
        {
            Ui.Start();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem");
            CheckedListBox jobs = Ui.Get<CheckedListBox>(d, "GraphListJobs");
            // Posted so the loop keeps running while a warning box is up. Jobs already has Job
            // Count checked and the loop checks indexes 0 to 5, so the sixth check is refused and
            // five items stay checked.
            Ui.Post(d, () => Enumerable.Range(0, 6).ToList().ForEach(i => jobs.SetItemChecked(i, true)));
            Assert.Contains("five items", Answer());
            Assert.Equal(5, Ui.Read(d, () => jobs.CheckedItems.Count));
            // Sheets, Fees, Pages and Jobs are on, so turning Time on would make a fifth category,
            // and it stays off.
            Ui.Post(d, () => Ui.Get<CheckBox>(d, "TimeCheckBox").Checked = true);
            Assert.Contains("four graph categories", Answer());
            Assert.Equal("-", State(d).Split('|')[2]);
        }

        [Fact]
        public void GraphItemNotInTheItemListIsRefusedBySaveAndSaveAs()
        {
            ProgramRun.Run(GraphItemBody, Prepare);
        }

        private static void GraphItemBody()
        {
            Ui.Start();
            DefaultSetForm d = Open<DefaultSetForm>("ChangeResultFormMenuItem");
            // Item 16 backs a checked graph item, so OK and Save As both refuse; no Bad.ini is
            // made and Set.ini keeps its text.
            Check(d, "TotalListBox", 16, false);
            Ui.Click(d, "OKButton");
            Assert.Contains("not selected as items to total", Answer());
            Ui.Click(d, "SaveMenuItem");
            ChooseFile(PathOf("Bad.ini"));
            Assert.Contains("not selected as items to total", Answer());
            Assert.False(File.Exists(PathOf("Bad.ini")));
            Assert.Equal("Setting file:Set", FileLabel(d));
            Assert.Equal(Text("VELROTROReportDefaultSetting.ini"), Text("Set.ini"));
            // Checking the item again clears the refusal, and OK then asks to overwrite "Set" as
            // usual.
            Check(d, "TotalListBox", 16, true);
            Ui.Click(d, "OKButton");
            Assert.Contains("\"Set\"", Answer(DialogResult.Yes));
            Assert.True(Closed(d));
        }
    }
}
