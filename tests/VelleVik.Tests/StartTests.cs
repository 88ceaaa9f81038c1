/*
 * The start: the main window opens as Program starts it and reads its settings, and a missing
 * config file stops the start with its error.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace VelleVik.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithItsSettings()
        {
            ProgramRun.Run(MainWindowOpensWithItsSettingsBody, folder =>
            {
                Config.Set(folder, "PrintPaperSize", "Letter");
                Config.Set(folder, "Location", folder);
                Config.Set(folder, "SwitchLevel", "4");
            });
        }

        private static void MainWindowOpensWithItsSettingsBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Assert.Equal(new[] { false, true }, Ui.Read(menu, () => new[] {
                Ui.Get<ToolStripMenuItem>(menu, "A4ToolStripMenuItem").Checked, Ui.Get<ToolStripMenuItem>(menu, "LetterToolStripMenuItem").Checked }));
            Ui.Click(menu, "ExitMenuItem");
            Assert.True(Ui.Ended(), "still running");
            Assert.True(File.Exists(Path.Combine(Ui.Folder, "VelleVik.log")));
        }

        [Fact]
        public void MissingConfigFileStopsTheStart()
        {
            ProgramRun.Run(MissingConfigFileStopsTheStartBody, folder => File.Delete(Path.Combine(folder, "VelleVik.exe.config")));
        }

        private static void MissingConfigFileStopsTheStartBody()
        {
            Ui.Start();
            Assert.Contains("0001", Ui.Answer());
            Assert.True(Ui.Ended());
        }
    }
}
