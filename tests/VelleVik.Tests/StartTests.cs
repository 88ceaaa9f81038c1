/*
 * The start: the main window opens as Program starts it and reads its settings, a user without
 * the administrator role is warned and gets no settings menus, the log moves to numbered copies
 * at its size limit, a missing log level logs warnings and is saved as Warning, and a missing
 * config file stops the start with its error.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Principal;
using System.Windows.Forms;
using VelleVik.Util;
using Xunit;

namespace VelleVik.Tests
{
    /// <summary>
    /// Each test hands ProgramRun.Run a body that drives the running program and, where needed, a
    /// step that edits the test folder's config before the start.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsSettings()
        {
            ProgramRun.Run(MainWindowOpensWithItsSettingsBody, folder => Config.Set(folder, "SwitchLevel", "4"));
        }

        private static void MainWindowOpensWithItsSettingsBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            // Exit from the menu must end the program, which Ended checks before the log file is
            // looked for.
            Ui.Click(menu, "ExitMenuItem");
            Assert.True(Ui.Ended(), "still running");
            Assert.True(File.Exists(Path.Combine(Ui.Folder, "VelleVik.log")));
        }

        [Fact]
        public void LogMovesToNumberedCopiesAndGoesOnInANewFile()
        {
            ProgramRun.Run(LogMovesToNumberedCopiesAndGoesOnInANewFileBody, folder =>
            {
                Config.Set(folder, "SwitchLevel", "4");
                // With a 6000-byte limit, every log file, live or copied, must stay between 1 and
                // 6000 bytes, as checked after the exit.
                Config.Set(folder, "MaxFileSize", "6000");
            });
        }

        private static void LogMovesToNumberedCopiesAndGoesOnInANewFileBody()
        {
            string log = Path.Combine(Ui.Folder, "VelleVik.log");
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            // Each opening of the group dialog logs about 3 KB at level 4.
            for (int i = 0; i < 12 && !File.Exists(log + ".5"); i++)
            {
                // At about 3 KB a round, 6000 bytes fill in about two rounds, so twelve rounds
                // give roughly 36 KB, enough for the live file and five copies; the loop stops
                // early once the fifth copy exists.
                Ui.Click(menu, "PrinterGroupMenuItem");
                GroupForm groups = Ui.WaitForm<GroupForm>();
                Ui.Click(groups, "CancelButtonOriginal");
                Ui.WaitClosed(groups);
            }
            Ui.Click(menu, "ExitMenuItem");
            Assert.True(Ui.Ended(), "still running");
            // The empty suffix is the live log. FileInfo.Length throws when a file is missing, so
            // each of the six files must also exist.
            string[] files = new[] { "", ".1", ".2", ".3", ".4", ".5" }.Select(suffix => log + suffix).ToArray();
            Assert.All(files, file => Assert.InRange(new FileInfo(file).Length, 1, 6000));
            // The exit is logged last, in the live file, so logging went on in a new file after
            // the copies were made.
            Assert.Contains("ToolMenuForm.Exit", File.ReadAllLines(log).Last());
        }

        [Fact]
        public void MissingLogLevelLogsWarningsAndIsSavedAsWarning()
        {
            ProgramRun.Run(MissingLogLevelLogsWarningsAndIsSavedAsWarningBody, folder =>
            {
                // An empty SwitchLevel is the missing level, and a log folder that does not exist
                // gives a warning to find in the log.
                Config.Set(folder, "SwitchLevel", "");
                Config.Set(folder, "FolderBrowser", Path.Combine(folder, "gone"));
            });
        }

        private static void MissingLogLevelLogsWarningsAndIsSavedAsWarningBody()
        {
            Ui.Start();
            Ui.Click(Ui.WaitForm<ToolMenuForm>(), "TotalButton");
            // The message shown before the dialog is answered without checking its text.
            Ui.Answer();
            Ui.WaitForm<TotalSetForm>();
            // "2" is the value saved for Warning.
            Assert.Equal("2", Config.Get(Ui.Folder, "SwitchLevel"));
            Assert.Contains("LogFileFolder not Exist", File.ReadAllText(Path.Combine(Ui.Folder, "VelleVik.log")));
        }

        [Fact]
        public void UserWithoutAdministratorRightsIsWarnedAndGetsNoSettingsMenus()
        {
            ProgramRun.Run(UserWithoutAdministratorRightsIsWarnedAndGetsNoSettingsMenusBody);
        }

        private static void UserWithoutAdministratorRightsIsWarnedAndGetsNoSettingsMenusBody()
        {
            // The user nobody (uid 65534) is not in the administrators' (root's) group.
            Ui.Start(new WindowsPrincipal(new WindowsIdentity((IntPtr)65534)));
            // The warning comes before the main window and must be answered first.
            Assert.Equal(ResourceUtil.GetResourceString("Message_1", false), Ui.Answer());
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            // The two settings menus are off while the Tally button stays on.
            Assert.Equal(new[] { false, false, true }, Ui.Read(menu, () => new[] { Ui.Get<ToolStripMenuItem>(menu, "DefineChangeMenuItem").Enabled,
                Ui.Get<ToolStripMenuItem>(menu, "OptionMenuItem").Enabled, Ui.Get<Button>(menu, "TotalButton").Enabled }));
        }

        [Fact]
        public void MissingConfigFileStopsTheStart()
        {
            ProgramRun.Run(MissingConfigFileStopsTheStartBody, folder => File.Delete(Path.Combine(folder, "VelleVik.exe.config")));
        }

        private static void MissingConfigFileStopsTheStartBody()
        {
            Ui.Start();
            // The start error carries the code 0001, and the program then ends.
            Assert.Contains("0001", Ui.Answer());
            Assert.True(Ui.Ended());
        }
    }
}
