/*
 * The main menu's own jobs: version, charge unit and log folder (each kept across a restart), the
 * Close button, and help.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelleVik.Tests
{
    /// <summary>
    /// Each Fact runs its body in the program's domain. Those given a third delegate start the
    /// program again on the same folder, to check what was saved.
    /// </summary>
    public class MenuTests
    {
        [Fact]
        public void VersionDialogShowsNameAndVersionFile()
        {
            // The version file is written before Main starts, and the dialog must show its text.
            ProgramRun.Run(VersionDialogShowsNameAndVersionFileBody, folder => File.WriteAllText(Path.Combine(folder, "VelleVik.ver"), "Version 2.34\n"));
        }

        private static void VersionDialogShowsNameAndVersionFileBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Ui.Click(menu, "VersionMenuItem");
            VersionForm version = Ui.WaitForm<VersionForm>();
            // Only the presence of each text among the labels is checked, not which label holds
            // it.
            string[] texts = Ui.Read(version, () => version.Controls.OfType<Label>().Select(label => label.Text).ToArray());
            Assert.Contains("Version 2.34", texts);
            Assert.Contains(Util.ResourceUtil.GetResourceString("ApplicationName"), texts);
            // Do waits for the click to run before WaitClosed begins polling.
            Ui.Do(version, Ui.Get<Button>(version, "OKButton").PerformClick);
            Ui.WaitClosed(version);
            Assert.DoesNotContain(version, Ui.OpenForms());
        }

        [Fact]
        public void ChargeUnitIsChosenFromTheUnitFile()
        {
            ProgramRun.Run(ChargeUnitIsChosenFromTheUnitFileBody, ResultTests.Prepare, ChargeUnitIsReadAfterARestart);
        }

        private static void ChargeUnitIsChosenFromTheUnitFileBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            // Leaves a tally result window open, which makes the unit dialog show the notice
            // checked below.
            ResultTests.Tally(menu);
            Ui.Click(menu, "ChargeUnitMenuItem");
            ChargeUnitForm form = Ui.WaitForm<ChargeUnitForm>();
            ComboBox units = Ui.Get<ComboBox>(form, "UnitComboBox");
            // The units appear in file order, with USD preselected.
            Assert.Equal(new[] { "USD", "EUR", "GBP", "JPY" }, Ui.Read(form, () => units.Items.Cast<string>().ToArray()));
            Assert.Equal("USD", Ui.Read(form, () => units.Text));
            Ui.Do(form, () => units.SelectedItem = "EUR");
            Ui.Click(form, "OKButton");
            // The notice appears because a result window is open.
            Assert.Equal("The new setting applies to result windows opened from now on.", Ui.Answer());
            Ui.WaitClosed(form);
            Assert.Equal("EUR", ToolMenuForm.ChargeUnit);
            Assert.Equal("EUR", Config.Get(Ui.Folder, "SelectedUnit"));
            // Saving the config keeps the map of the INI calls to the KERNEL32 stand-in.
            Assert.Contains("libKERNEL32.so", File.ReadAllText(Path.Combine(Ui.Folder, "VelleVik.exe.config")));
            // A list result opened after the change puts EUR in its cost column header.
            Assert.StartsWith("Printer|Cost (EUR)|", ResultTests.List(ResultTests.Tally(menu, "ListRadioButton"), 0)[0]);
        }

        private static void ChargeUnitIsReadAfterARestart()
        {
            Ui.Start();
            Ui.WaitForm<ToolMenuForm>();
            // After the restart, the unit is read back from the saved config.
            Assert.Equal("EUR", ToolMenuForm.ChargeUnit);
        }

        [Fact]
        public void LogFolderIsChangedOnOkOnly()
        {
            ProgramRun.Run(LogFolderIsChangedOnOkOnlyBody, folder => Config.UseSampleData(folder, false), LogFolderIsReadAfterARestart);
        }

        /// <summary>
        /// The program folder, whose subfolder logs holds the sample logs, replaces the log folder
        /// logs with subfolders ticked; the next tally dialog lists the printers of those logs,
        /// and the Close button ends the program.
        /// </summary>
        private static void LogFolderIsChangedOnOkOnlyBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            // Cancel runs first and OK second, with the same edits each time. The values read on
            // the second pass show that Cancel kept the old settings.
            foreach (string button in new[] { "CancelButtonOriginal", "OKButton" })
            {
                ChangeLogFileFolderForm form = OpenLogFolder(menu);
                Assert.Equal(new object[] { Path.Combine(Ui.Folder, "logs"), false },
                    Ui.Read(form, () => new object[] { form.FolderTextBoxText, form.SubFolderCheckboxChecked }));
                Ui.Do(form, () =>
                {
                    form.FolderTextBoxText = Ui.Folder;
                    form.SubFolderCheckboxChecked = true;
                });
                Ui.Do(form, Ui.Get<Button>(form, button).PerformClick);
                Ui.WaitClosed(form);
                Assert.Equal(button == "OKButton", ToolMenuForm.SubFolderFlag);
            }
            // The saved config holds the folder and "1" for the subfolder tick.
            Assert.Equal(new[] { Ui.Folder, "1" }, new[] { Config.Get(Ui.Folder, "FolderBrowser"), Config.Get(Ui.Folder, "SubFolder") });
            Ui.Click(menu, "TotalButton");
            // The tally button shows a message box first, which is answered OK.
            Ui.Answer();
            TotalSetForm tally = Ui.WaitForm<TotalSetForm>();
            // The first group's first node lists the sample printer with its log period.
            Assert.Contains("P1(192.168.0.10):2026/10~2026/11", Ui.Read(tally, () => Ui.Get<TreeView>(tally, "PrinterTree").Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text).ToArray()));
            Ui.Do(tally, Ui.Get<Button>(tally, "CancelButtonOriginal").PerformClick);
            Ui.WaitClosed(tally);
            Ui.Click(menu, "ExitButton");
            // Exit must end Main within Ended's default 10 seconds.
            Assert.True(Ui.Ended(), "still running");
        }

        private static void LogFolderIsReadAfterARestart()
        {
            Ui.Start();
            ChangeLogFileFolderForm form = OpenLogFolder(Ui.WaitForm<ToolMenuForm>());
            // After the restart the dialog opens with the folder and tick saved by OK.
            Assert.Equal(new object[] { Ui.Folder, true }, Ui.Read(form, () => new object[] { form.FolderTextBoxText, form.SubFolderCheckboxChecked }));
        }

        private static ChangeLogFileFolderForm OpenLogFolder(ToolMenuForm menu)
        {
            Ui.Click(menu, "ChangeLogFileFolderMenuItem");
            return Ui.WaitForm<ChangeLogFileFolderForm>();
        }

        [Fact]
        public void HelpAsksTheViewerForTheHelpFileBesideTheProgram()
        {
            ProgramRun.Run(HelpAsksTheViewerForTheHelpFileBesideTheProgramBody);
        }

        private static void HelpAsksTheViewerForTheHelpFileBesideTheProgramBody()
        {
            // Under Mono, Help.ShowHelp starts the program named in MONO_HELP_VIEWER with the help
            // file's path; this viewer writes the path it was given to a file beside itself.
            string viewer = Path.Combine(Ui.Folder, "viewer.sh");
            // The script writes its first argument to a file named after its own path with .txt
            // added.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > \"$0.txt\"\n");
            // Marks the script executable so it can be started as the viewer.
            Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Ui.Click(menu, "HelpShowToolStripMenuItem");
            // The viewer runs on its own, so the test polls for a non-empty output file.
            Assert.True(Ui.Until(() => File.Exists(viewer + ".txt") && new FileInfo(viewer + ".txt").Length > 0), "the viewer was not started");
            string asked = File.ReadAllText(viewer + ".txt").Trim();
            Assert.Equal(Path.Combine(Ui.Folder, "VelleVik.chm"), asked);
            Assert.True(File.Exists(asked));
        }
    }
}
