/*
 * The main menu's own dialogs: version, charge unit and log folder.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VelleVik.Tests
{
    public class MenuTests
    {
        [Fact]
        public void VersionDialogShowsNameAndVersionFile()
        {
            ProgramRun.Run(VersionDialogShowsNameAndVersionFileBody, folder => File.WriteAllText(Path.Combine(folder, "VelleVik.ver"), "Version 2.34\n"));
        }

        private static void VersionDialogShowsNameAndVersionFileBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Ui.Click(menu, "VersionMenuItem");
            VersionForm version = Ui.WaitForm<VersionForm>();
            string[] texts = Ui.Read(version, () => version.Controls.OfType<Label>().Select(label => label.Text).ToArray());
            Assert.Contains("Version 2.34", texts);
            Assert.Contains(Util.ResourceUtil.GetResourceString("ApplicationName"), texts);
            Ui.Do(version, Ui.Get<Button>(version, "OKButton").PerformClick);
            Ui.WaitClosed(version);
            Assert.DoesNotContain(version, Ui.OpenForms());
        }

        [Fact]
        public void ChargeUnitIsChosenFromTheUnitFile()
        {
            ProgramRun.Run(ChargeUnitIsChosenFromTheUnitFileBody);
        }

        private static void ChargeUnitIsChosenFromTheUnitFileBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Ui.Click(menu, "ChargeUnitMenuItem");
            ChargeUnitForm form = Ui.WaitForm<ChargeUnitForm>();
            ComboBox units = Ui.Get<ComboBox>(form, "UnitComboBox");
            Assert.Equal(new[] { "USD", "EUR", "GBP", "JPY" }, Ui.Read(form, () => units.Items.Cast<string>().ToArray()));
            Assert.Equal("USD", Ui.Read(form, () => units.Text));
            Ui.Do(form, () => units.SelectedItem = "EUR");
            Ui.Do(form, Ui.Get<Button>(form, "OKButton").PerformClick);
            Assert.Equal("EUR", ToolMenuForm.ChargeUnit);
            Assert.Equal("EUR", Config.Get(Ui.Folder, "SelectedUnit"));
            Assert.Contains("libKERNEL32.so", File.ReadAllText(Path.Combine(Ui.Folder, "VelleVik.exe.config")));
        }

        [Fact]
        public void LogFolderIsChangedOnOkOnly()
        {
            ProgramRun.Run(LogFolderIsChangedOnOkOnlyBody);
        }

        private static void LogFolderIsChangedOnOkOnlyBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            string logs = Path.Combine(Ui.Folder, "data", "logs");
            foreach (string button in new[] { "CancelButtonOriginal", "OKButton" })
            {
                Ui.Click(menu, "ChangeLogFileFolderMenuItem");
                ChangeLogFileFolderForm form = Ui.WaitForm<ChangeLogFileFolderForm>();
                Assert.Equal(Ui.Folder.TrimEnd('/'), Ui.Read(form, () => form.FolderTextBoxText).TrimEnd('/'));
                Ui.Do(form, () =>
                {
                    form.FolderTextBoxText = logs;
                    form.SubFolderCheckboxChecked = true;
                });
                Ui.Do(form, Ui.Get<Button>(form, button).PerformClick);
                Ui.WaitClosed(form);
                Assert.Equal(button == "OKButton", ToolMenuForm.SubFolderFlag);
            }
            Assert.Equal(logs, Config.Get(Ui.Folder, "FolderBrowser"));
            Assert.Equal("1", Config.Get(Ui.Folder, "SubFolder"));
        }
    }
}
