/*
 * The tally as a user runs it: the main window's Tally button opens TotalSetForm on the log folder
 * (the shared sample data), OK runs Total behind the WaitDialog and opens the ResultForm, whose
 * Total holds the tables. Hand counts: data/README.md.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using VelleVik.Util;
using Xunit;

namespace VelleVik.Tests
{
    public class TallyTests
    {
        /// <summary>The shared group files and logs, the log folder named in the config.</summary>
        private static void Prepare(string folder) => Config.UseSampleData(folder, true);

        private static string Resource(string key) => ResourceUtil.GetResourceString(key);

        /// <summary>
        /// Clicks Tally on the main window (started unless menu is given) and answers the notice
        /// that no settings file is named, followed by warning when one is given. Under Mono the
        /// dialog's Load (which reads the settings) ends well after the form shows; until then
        /// Invoke on it does not reach the UI thread.
        /// </summary>
        private static TotalSetForm Open(ToolMenuForm menu = null, string warning = "")
        {
            if (menu == null)
            {
                Ui.Start();
                menu = Ui.WaitForm<ToolMenuForm>();
            }
            Ui.Click(menu, "TotalButton");
            Assert.Equal(Resource("Message_30") + warning, Ui.Answer().Trim());
            return Ui.WaitForm<TotalSetForm>();
        }

        private static T Get<T>(TotalSetForm dlg, string name) => Ui.Get<T>(dlg, name);

        private static void Check(CheckedListBox box, params string[] names)
        {
            for (int i = 0; i < box.Items.Count; i++)
            {
                box.SetItemChecked(i, names.Contains(box.Items[i].ToString()));
            }
        }

        private static string Checked(CheckedListBox box) => string.Join(",", box.CheckedItems.Cast<object>());

        private static TreeNode[] Nodes(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes))).ToArray();

        private static TreeNode Node(TotalSetForm dlg, string text) => Nodes(Get<TreeView>(dlg, "PrinterTree").Nodes).First(n => n.Text.StartsWith(text));

        /// <summary>
        /// Picks the period, the classifications and (in Select mode) the items, and clears the
        /// graph categories that hold an item not picked.
        /// </summary>
        private static void Choose(TotalSetForm dlg, DateTime start, DateTime end, string[] classes, params string[] items)
        {
            Ui.Do(dlg, () =>
            {
                Get<DateTimePicker>(dlg, "StartDateTime").Value = start;
                Get<DateTimePicker>(dlg, "EndDateTime").Value = end;
                Check(Get<CheckedListBox>(dlg, "ClassListBox"), classes);
                Get<RadioButton>(dlg, "SelectRadioButton").PerformClick();
                Check(Get<CheckedListBox>(dlg, "TotalListBox"), items);
                foreach (string unit in new[] { "Sheets", "Fees", "Time", "Pages", "Jobs" })
                {
                    if (Get<CheckedListBox>(dlg, "GraphList" + unit).CheckedItems.Cast<object>().Any(item => !items.Contains(item.ToString())))
                    {
                        Get<CheckBox>(dlg, unit + "CheckBox").Checked = false;
                    }
                }
            });
        }

        /// <summary>
        /// Clicks OK and returns the totals of the result window it opens; whileRunning runs on the
        /// UI thread while the tally reads its first log.
        /// </summary>
        private static Total Tally(TotalSetForm dlg, Action whileRunning = null)
        {
            Form[] before = Ui.OpenForms();
            Ui.Click(dlg, "OKButton");
            if (whileRunning != null)
            {
                Ui.Post(dlg, whileRunning);
            }
            return ((ResultForm)Ui.WaitForm(form => form is ResultForm && !before.Contains(form))).Total;
        }

        private static string Rows(TotalData data) => string.Join(" | ", data.ListTable.Rows.Cast<DataRow>().Select(row => string.Join(" ", row.ItemArray)));

        [Fact]
        public void DialogOpensWithPrinterTreeLogsAndDefaultSettings()
        {
            ProgramRun.Run(DialogOpensWithPrinterTreeLogsAndDefaultSettingsBody, folder =>
            {
                Prepare(folder);
                Directory.CreateDirectory(Path.Combine(folder, "logs", "sub"));
                File.Move(Path.Combine(folder, "logs", "counter.csv"), Path.Combine(folder, "logs", "sub", "counter.csv"));
                Config.Set(folder, "SubFolder", "1");
                // Read before the subfolder: a log with a job number that is not a number, and one
                // without the log-acquire column whose second row has no start time.
                File.WriteAllText(Path.Combine(folder, "logs", "bad.csv"), "LogNo,PrinterName,Address,StartTime\n1,P5,USB003,2026/11/01 08:00:00\nx,P5,USB003,2026/11/01 09:00:00\n");
                File.WriteAllText(Path.Combine(folder, "logs", "p4.csv"), "LogNo,PrinterName,Address,UserName,StartTime,Sheets\n1,P4,USB002,dave,2026/11/05 10:00:00,1\n1,,,dave,,1\n");
            });
        }

        private static void DialogOpensWithPrinterTreeLogsAndDefaultSettingsBody()
        {
            TotalSetForm dlg = Open(warning: "\n" + Resource("Message_40") + "\n(" + Path.Combine(Ui.Folder, "logs", "bad.csv") + ")");
            Assert.Equal(new[] { "-All Printers", "-Floor1", "+P1(192.168.0.10):2026/10~2026/11", "+P2(192.168.0.11):2026/10~2026/11", "-NoGroup", "+P4(USB002):2026/11", "+P3(USB001):2026/10~2026/12" },
                Ui.Read(dlg, () => Nodes(Get<TreeView>(dlg, "PrinterTree").Nodes).Select(n => (n.Checked ? "+" : "-") + n.Text).ToArray()));
            Assert.Equal(new[] { "Printer,Month", "Cost,Job Count,Printed Sheets,Color Pages,Monochrome Pages", Resource("FileNameDefault") },
                Ui.Read(dlg, () => new[] { Checked(Get<CheckedListBox>(dlg, "ClassListBox")), Checked(Get<CheckedListBox>(dlg, "TotalListBox")), Get<Label>(dlg, "TotalSetFileLabel").Text }));
        }

        [Fact]
        public void SettingFileAndLogFilesAreReadThroughTheirDialogs()
        {
            ProgramRun.Run(SettingFileAndLogFilesAreReadThroughTheirDialogsBody, folder =>
            {
                Prepare(folder);
                File.Move(Path.Combine(folder, "logs", "counter.csv"), Path.Combine(folder, "counter.csv"));
                // The default settings with other values: every key is there, so no Message_31.
                File.WriteAllText(Path.Combine(folder, "mine.ini"), File.ReadAllText(Path.Combine(folder, "VELROTROReportDefaultSetting.ini"))
                    .Replace("Printer=1", "Printer=0").Replace("User=0", "User=1").Replace("Item_39=0", "Item_39=1"));
            });
        }

        private static void SettingFileAndLogFilesAreReadThroughTheirDialogsBody()
        {
            TotalSetForm dlg = Open();
            Assert.False(Ui.Read(dlg, () => Nodes(Get<TreeView>(dlg, "PrinterTree").Nodes).Any(n => n.Text.StartsWith("P3"))));
            Ui.Click(dlg, "ReadTotalSettingFileButton");
            Ui.ChooseFile(Path.Combine(Ui.Folder, "mine.ini"));
            Ui.Until(() => Ui.Read(dlg, () => Get<Label>(dlg, "TotalSetFileLabel").Text) == Resource("TotalSetLabelFileName") + "mine");
            Assert.Equal(new[] { "User Name,Month", "Cost,Job Count,Printed Sheets,Color Pages,Monochrome Pages,A4 Sheets" },
                Ui.Read(dlg, () => new[] { Checked(Get<CheckedListBox>(dlg, "ClassListBox")), Checked(Get<CheckedListBox>(dlg, "TotalListBox")) }));
            Assert.DoesNotContain(Ui.OpenForms(), form => form.GetType().Name == "MessageBoxForm");
            Ui.Click(dlg, "FileSetButton");
            Ui.ChooseFile(Path.Combine(Ui.Folder, "counter.csv"));
            Ui.Until(() => Ui.Read(dlg, () => Nodes(Get<TreeView>(dlg, "PrinterTree").Nodes).Any(n => n.Text.StartsWith("P3"))));
            Assert.Equal("NoGroup True P3(USB001):2026/10~2026/12", Ui.Read(dlg, () => Node(dlg, "P3").Parent.Text + " " + Node(dlg, "P3").Checked + " " + Node(dlg, "P3").Text));
        }

        [Fact]
        public void OkTalliesTheMonthAsCountedByHandAndCancelStopsIt()
        {
            ProgramRun.Run(OkTalliesTheMonthAsCountedByHandAndCancelStopsItBody, Prepare);
        }

        private static void OkTalliesTheMonthAsCountedByHandAndCancelStopsItBody()
        {
            TotalSetForm dlg = Open();
            Ui.Do(dlg, () => Node(dlg, "Floor1").Checked = true);
            Choose(dlg, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new[] { "Printer", "Printer Group", "User Name", "User Group", "Day" },
                "Cost", "Job Count", "Printed Sheets", "A4 Sheets");
            // Cancel on the wait dialog while the first log is read (the tally lets it through).
            WaitDialog wait = null;
            string progress = null;
            Ui.Click(dlg, "OKButton");
            Ui.Post(dlg, () =>
            {
                wait = Ui.OpenForms().OfType<WaitDialog>().Single();
                progress = Ui.Get<Label>(wait, "ProgressLabel").Text;
                Ui.Get<Button>(wait, "CancelButtonOrg").PerformClick();
            });
            Ui.Until(() => wait != null && wait.IsDisposed);
            Assert.True(Ui.Read(dlg, () => dlg.Visible && dlg.Enabled));
            Assert.Equal("0%  (0/2)", progress);
            Assert.DoesNotContain(Ui.OpenForms(), form => form is ResultForm);
            // OK again: the tally runs to the end and the result window opens.
            Total total = Tally(dlg, () => wait = Ui.OpenForms().OfType<WaitDialog>().Single());
            Assert.Equal("100%  (2/2)", Ui.Get<Label>(wait, "ProgressLabel").Text);
            Ui.Until(() => dlg.IsDisposed);
            Assert.True(dlg.IsDisposed);
            Assert.Equal("Printer Cost Job Count Printed Sheets A4 Sheets", string.Join(" ", total.PrinterData.ListTable.Columns.Cast<DataColumn>()));
            Assert.Equal("P1(192.168.0.10) 9.00 3 8 3 | P2(192.168.0.11) 9.00 2 8 8 | P3(USB001) 1.00 1 2 2", Rows(total.PrinterData));
            Assert.Equal("Floor1 18.00 5 16 11", Rows(total.PrinterGroupData));
            Assert.Equal("alice 7.00 2 10 6 | bob 4.50 2 5 5 | carol 7.50 2 3 2", Rows(total.UserData));
            Assert.Equal("Sales 11.50 4 15 11 | Support 7.50 2 3 2", Rows(total.UserGroupData));
            Assert.Equal("2026/11/02 3.50 1 3 3 | 2026/11/03 6.00 1 2 2 | 2026/11/15 6.50 3 7 2 | 2026/11/20 3.00 1 6 6", Rows(total.DateData));
            Assert.Null(total.UserIDData);
        }

        [Fact]
        public void BadChoicesGiveTheirMessagesAndKeepTheDialog()
        {
            ProgramRun.Run(BadChoicesGiveTheirMessagesAndKeepTheDialogBody, Prepare);
        }

        private static void BadChoicesGiveTheirMessagesAndKeepTheDialogBody()
        {
            TotalSetForm dlg = Open();
            // No printer, start after end, no classification, no item (and so graph items outside the list).
            Ui.Do(dlg, () =>
            {
                foreach (string printer in new[] { "P1", "P2", "P3" })
                {
                    Node(dlg, printer).Checked = false;
                }
                Get<DateTimePicker>(dlg, "StartDateTime").Value = new DateTime(2026, 12, 1);
                Get<DateTimePicker>(dlg, "EndDateTime").Value = new DateTime(2026, 11, 30);
                Check(Get<CheckedListBox>(dlg, "ClassListBox"));
                Check(Get<CheckedListBox>(dlg, "TotalListBox"));
            });
            Ui.Click(dlg, "OKButton");
            Assert.Equal(string.Join("\n", Resource("Message_25"), Resource("Message_4"), Resource("Message_26"), Resource("Message_27"), Resource("Message_15")), Ui.Answer());
            // All fixed but a graph item (Printed Sheets) left out of the items.
            Ui.Do(dlg, () =>
            {
                Node(dlg, "P1").Checked = true;
                Get<DateTimePicker>(dlg, "StartDateTime").Value = new DateTime(2026, 11, 1);
                Check(Get<CheckedListBox>(dlg, "ClassListBox"), "Printer");
                Check(Get<CheckedListBox>(dlg, "TotalListBox"), "Cost", "Job Count");
            });
            Ui.Click(dlg, "OKButton");
            Assert.Equal(Resource("Message_15"), Ui.Answer());
            Assert.True(Ui.Read(dlg, () => dlg.Visible && dlg.Enabled));
            Assert.DoesNotContain(Ui.OpenForms(), form => form is ResultForm || form is WaitDialog);
        }

        [Fact]
        public void UserGroupsAreReadPastTheTenthKeyAndSection()
        {
            ProgramRun.Run(UserGroupsAreReadPastTheTenthKeyAndSectionBody, folder =>
            {
                Prepare(folder);
                // Eleven groups of eleven IDs: bob and alice are Sales' 10th and 11th, carol the
                // 11th of "Support, 2F", the 11th group, whose name holds a comma.
                using (StreamWriter ini = new StreamWriter(Path.Combine(folder, "UserGrp.ini")))
                {
                    ini.WriteLine("[Common]\nVersion=1.00");
                    for (int group = 1; group <= 11; group++)
                    {
                        ini.WriteLine("[UserIDSeries_{0}]\nSeries=\"{1}\"\nUserIDNum=11", group, group == 1 ? "Sales" : group == 11 ? "Support, 2F" : "G" + group);
                        for (int key = 1; key <= 11; key++)
                        {
                            string id = key < 10 ? "9" + group + key : group == 1 ? "100000000" + (12 - key) : group == 11 && key == 11 ? "1000000003" : "8" + group;
                            ini.WriteLine("UserID_{0}=\"{1}\"", key, id);
                        }
                    }
                }
            });
        }

        private static void UserGroupsAreReadPastTheTenthKeyAndSectionBody()
        {
            TotalSetForm dlg = Open();
            Choose(dlg, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new[] { "User Group" }, "Job Count");
            Assert.Equal("Sales 4 | Support, 2F 2", Rows(Tally(dlg).UserGroupData));
        }

        [Fact]
        public void PeriodSkipsJobsOutsideItAndMayHoldNone()
        {
            ProgramRun.Run(PeriodSkipsJobsOutsideItAndMayHoldNoneBody, folder =>
            {
                Prepare(folder);
                // P4's first job started after the period, its second, a longer one, just before its end.
                File.WriteAllText(Path.Combine(folder, "logs", "late.csv"), "LogNo,PrinterName,Address,StartTime\n"
                    + "1,P4,USB002,2026/11/16 00:00:05\n2,P4,USB002,2026/11/15 23:59:50\n");
            });
        }

        private static void PeriodSkipsJobsOutsideItAndMayHoldNoneBody()
        {
            // Each printer's log starts in October; P1's November 2 job is before the period too.
            TotalSetForm dlg = Open();
            Choose(dlg, new DateTime(2026, 11, 3), new DateTime(2026, 11, 15), new[] { "Day" }, "Job Count");
            Assert.Equal("2026/11/03 1 | 2026/11/15 4", Rows(Tally(dlg).DateData));
            Ui.Until(() => dlg.IsDisposed);
            // A month without jobs: a result without rows, and no message.
            dlg = Open(Ui.WaitForm<ToolMenuForm>());
            Choose(dlg, new DateTime(2027, 1, 1), new DateTime(2027, 1, 31), new[] { "Printer" }, "Job Count");
            Assert.Equal(0, Tally(dlg).PrinterData.ListTable.Rows.Count);
        }

        [Fact]
        public void PaperSizesCountTheirSheetsAndUnlistedSizesGoToOtherSize()
        {
            ProgramRun.Run(PaperSizesCountTheirSheetsAndUnlistedSizesGoToOtherSizeBody, folder =>
            {
                Prepare(folder);
                // carol's Letter sheet on P1 becomes a size that no item lists.
                string log = Path.Combine(folder, "logs", "floor1.csv");
                File.WriteAllText(log, File.ReadAllText(log).Replace(",Letter,", ",HalfLetter,"));
            });
        }

        private static void PaperSizesCountTheirSheetsAndUnlistedSizesGoToOtherSizeBody()
        {
            // A3 (P1's 4 sheets) is listed but not picked, so it counts nowhere.
            TotalSetForm dlg = Open();
            Choose(dlg, new DateTime(2026, 11, 1), new DateTime(2026, 11, 30), new[] { "Printer" }, "Other Size Sheets", "A4 Sheets");
            Assert.Equal("P1(192.168.0.10) 1 3 | P2(192.168.0.11) 0 8 | P3(USB001) 0 2", Rows(Tally(dlg).PrinterData));
        }
    }
}
