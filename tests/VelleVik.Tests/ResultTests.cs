/*
 * The result window: a tally of the sample logs (2026/10/01 to 2026/11/30, the shipped default
 * settings: printer and month tables, five items, all five graphed, list and graph) opens
 * ResultForm with both tables, a total row and the graph tables for the A4 or Letter layout;
 * header clicks sort it with the total row kept last; ItemSettingForm removes items and graphs;
 * the OK buttons of the tally dialog and of ItemSettingForm lie in their windows and take a mouse click;
 * Letter, chosen while a result window is open, gives the notice, the next window and the next start;
 * ToolMenuForm.ResultFormCount follows the open windows; a list-only view has no graphs, and a
 * period without jobs says No data.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace VelleVik.Tests
{
    public class ResultTests
    {
        private const string Head = "Printer|Cost (USD)|Job Count|Printed Sheets|Color Pages|Monochrome Pages";

        internal static void Prepare(string folder)
        {
            Config.UseSampleData(folder, true);
            Config.Set(folder, "TotalSetFileName", Path.Combine(folder, "VELROTROReportDefaultSetting.ini"));
        }

        /// <summary>Runs a tally from the main window and returns the result window it opens.</summary>
        internal static ResultForm Tally(ToolMenuForm menu, string view = "GraphListRadioButton", int from = 10, int to = 11, bool mouse = false)
        {
            Form[] before = Ui.OpenForms();
            Ui.Click(menu, "TotalButton");
            TotalSetForm dlg = Ui.WaitForm<TotalSetForm>();
            Ui.Do(dlg, () =>
            {
                Ui.Get<DateTimePicker>(dlg, "StartDateTime").Value = new DateTime(2026, from, 1);
                Ui.Get<DateTimePicker>(dlg, "EndDateTime").Value = new DateTime(2026, to, 30);
                Ui.Get<RadioButton>(dlg, view).PerformClick();
            });
            if (mouse)
            {
                Ui.MouseClick(Ui.Get<Button>(dlg, "OKButton"));
            }
            else
            {
                Ui.Click(dlg, "OKButton");
            }
            ResultForm result = (ResultForm)Ui.WaitForm(form => form is ResultForm && !before.Contains(form));
            // The dialog closes after the result opens; under Mono its modal loop ends at the next
            // message, which each check sends.
            Assert.True(Ui.Until(() => Ui.Read(menu, () => dlg.IsDisposed)));
            return result;
        }

        private static Control[] Page(ResultForm result, int page) =>
            Ui.Get<TabControl>(result, "tabControl").TabPages[page].Controls.Cast<Control>().ToArray();

        /// <summary>The list of a page: its header line, then one line per row.</summary>
        internal static string[] List(ResultForm result, int page) => Ui.Read(result, () =>
        {
            ListView list = Page(result, page).OfType<ListView>().Single();
            return new[] { string.Join("|", list.Columns.Cast<ColumnHeader>().Select(column => column.Text)) }
                .Concat(list.Items.Cast<ListViewItem>().Select(row => string.Join("|", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(cell => cell.Text)))).ToArray();
        });

        /// <summary>The report of a page: its layout, then per data source its name and columns.</summary>
        private static string[] Report(ResultForm result, int page) => Ui.Read(result, () =>
        {
            LocalReport report = Page(result, page).OfType<ReportViewer>().Single().LocalReport;
            return new[] { report.ReportEmbeddedResource }.Concat(report.DataSources.Select(source =>
                source.Name + ":" + string.Join(",", source.Value.Columns.Cast<System.Data.DataColumn>().Select(column => column.ColumnName)))).ToArray();
        });

        [Fact]
        public void TallyShowsTablesWithTotalRowAndGraphs()
        {
            ProgramRun.Run(TallyShowsTablesWithTotalRowAndGraphsBody, Prepare);
        }

        private static void TallyShowsTablesWithTotalRowAndGraphsBody()
        {
            Ui.Start();
            ResultForm result = Tally(Ui.WaitForm<ToolMenuForm>());
            Assert.Equal("Job Accounting Report Tool|Printer|Month", Ui.Read(result, () => result.Text + "|"
                + string.Join("|", Ui.Get<TabControl>(result, "tabControl").TabPages.Cast<TabPage>().Select(page => page.Text))));
            Assert.Equal(new[] { Head, "P1(192.168.0.10)|11.00|4|10|2|8", "P2(192.168.0.11)|14.00|3|13|2|11", "P3(USB001)|1.50|2|3|0|3",
                "Total|26.50|9|26|4|22" }, List(result, 0));
            Assert.Equal(new[] { Head.Replace("Printer", "Month"), "2026/10|7.50|3|8|0|8", "2026/11|19.00|6|18|4|14", "Total|26.50|9|26|4|22" }, List(result, 1));
            Assert.Equal(new[] { "VelleVik.VELROTROReport_A4Bar1List.rdlc", "Sheet Totals:GraphMonth,GraphPrinted Sheets", "Fee Totals:GraphMonth,GraphCost",
                "Page Totals:GraphMonth,GraphColor Pages,GraphMonochrome Pages", "Job Totals:GraphMonth,GraphJob Count" }, Report(result, 1));
            Assert.Equal(new object[] { "2026/10", 7.50m }, Ui.Read(result, () =>
                Page(result, 1).OfType<ReportViewer>().Single().LocalReport.DataSources[1].Value.Rows[0].ItemArray));
        }

        [Fact]
        public void HeaderClickSortsAndKeepsTheTotalRowLast()
        {
            ProgramRun.Run(HeaderClickSortsAndKeepsTheTotalRowLastBody, Prepare);
        }

        private static void HeaderClickSortsAndKeepsTheTotalRowLastBody()
        {
            Ui.Start();
            ResultForm result = Tally(Ui.WaitForm<ToolMenuForm>());
            MethodInfo onColumnClick = typeof(ListView).GetMethod("OnColumnClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Func<int, string> click = column => string.Join(",", Ui.Read(result, () =>
            {
                onColumnClick.Invoke(Page(result, 0).OfType<ListView>().Single(), new object[] { new ColumnClickEventArgs(column) });
                return List(result, 0).Skip(1).Select(row => row.Substring(0, 2)).ToArray();
            }));
            Assert.Equal("P3,P1,P2,To", click(3));
            Assert.Equal("P2,P1,P3,To", click(3));
            Assert.Equal("P3,P1,P2,To", click(1));
            Assert.Equal("P1,P2,P3,To", click(0));
        }

        [Fact]
        public void ItemSettingsRemoveItemsAndGraphs()
        {
            ProgramRun.Run(ItemSettingsRemoveItemsAndGraphsBody, Prepare);
        }

        private static void ItemSettingsRemoveItemsAndGraphsBody()
        {
            Ui.Start();
            ResultForm result = Tally(Ui.WaitForm<ToolMenuForm>());
            Ui.Click(result, "ItemSettingButton");
            ItemSettingForm settings = Ui.WaitForm<ItemSettingForm>();
            Ui.Do(settings, () =>
            {
                // The fee item, shown as "Cost (USD)"; a graph item of two on Pages; the only one on Jobs.
                Ui.Get<CheckedListBox>(settings, "ListViewListBox").SetItemChecked(0, false);
                Ui.Get<CheckedListBox>(settings, "PagesListBox").SetItemChecked(0, false);
                Ui.Get<CheckedListBox>(settings, "JobsListBox").SetItemChecked(0, false);
            });
            Ui.Click(settings, "ItemSetOKButton");
            Assert.Equal("A graph category is selected but has no items selected.", Ui.Answer());
            Ui.WaitClosed(settings);
            Assert.Equal(new[] { "Printer|Job Count|Printed Sheets|Color Pages|Monochrome Pages", "P1(192.168.0.10)|4|10|2|8" }, List(result, 0).Take(2));
            Assert.Equal("Month|Job Count|Printed Sheets|Color Pages|Monochrome Pages", List(result, 1)[0]);
            Assert.Equal(new[] { "VelleVik.VELROTROReport_A4Bar1List.rdlc", "Sheet Totals:GraphPrinter,GraphPrinted Sheets", "Fee Totals:GraphPrinter,GraphCost",
                "Page Totals:GraphPrinter,GraphMonochrome Pages" }, Report(result, 0));
        }

        [Fact]
        public void DialogButtonsLieInsideTheirWindowsAndTakeMouseClicks()
        {
            ProgramRun.Run(DialogButtonsLieInsideTheirWindowsAndTakeMouseClicksBody, Prepare);
        }

        private static void DialogButtonsLieInsideTheirWindowsAndTakeMouseClicksBody()
        {
            Ui.Start();
            ResultForm result = Tally(Ui.WaitForm<ToolMenuForm>(), mouse: true);
            Ui.Click(result, "ItemSettingButton");
            ItemSettingForm settings = Ui.WaitForm<ItemSettingForm>();
            Ui.Do(settings, () => Ui.Get<CheckedListBox>(settings, "ListViewListBox").SetItemChecked(1, false));
            Ui.MouseClick(Ui.Get<Button>(settings, "ItemSetOKButton"));
            Assert.True(Ui.Until(() => List(result, 0)[0] == Head.Replace("|Job Count", "")), "the item settings were not applied");
        }

        [Fact]
        public void LetterLayoutAfterPaperSizeChangeAndCountOfWindows()
        {
            ProgramRun.Run(LetterLayoutAfterPaperSizeChangeAndCountOfWindowsBody, Prepare, LetterIsTickedAfterARestart);
        }

        private static void LetterLayoutAfterPaperSizeChangeAndCountOfWindowsBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            ResultForm first = Tally(menu);
            Assert.Equal("VelleVik.VELROTROReport_A4Bar1List.rdlc", Report(first, 0)[0]);
            Ui.Click(menu, "LetterToolStripMenuItem");
            // The notice appears because a result window is open.
            Assert.Equal("The new setting applies to result windows opened from now on.", Ui.Answer());
            Assert.Equal("Letter", Config.Get(Ui.Folder, "PrintPaperSize"));
            ResultForm second = Tally(menu, "GraphRadioButton");
            Assert.Equal(new[] { "VelleVik.VELROTROReport_LetterBar1.rdlc", "VelleVik.VELROTROReport_A4Bar1List.rdlc" },
                new[] { Report(second, 0)[0], Report(first, 0)[0] });
            Assert.Empty(Ui.Read(second, () => Page(second, 0).OfType<ListView>().ToArray()));
            Assert.Equal(2, ToolMenuForm.ResultFormCount);
            Ui.Do(first, first.Close);
            Ui.Do(second, second.Close);
            Assert.Equal(0, ToolMenuForm.ResultFormCount);
        }

        private static void LetterIsTickedAfterARestart()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            Assert.Equal(new[] { false, true }, Ui.Read(menu, () => new[] {
                Ui.Get<ToolStripMenuItem>(menu, "A4ToolStripMenuItem").Checked, Ui.Get<ToolStripMenuItem>(menu, "LetterToolStripMenuItem").Checked }));
        }

        [Fact]
        public void ListOnlyViewAndTablesWithoutRows()
        {
            ProgramRun.Run(ListOnlyViewAndTablesWithoutRowsBody, Prepare);
        }

        private static void ListOnlyViewAndTablesWithoutRowsBody()
        {
            Ui.Start();
            ToolMenuForm menu = Ui.WaitForm<ToolMenuForm>();
            ResultForm list = Tally(menu, "ListRadioButton");
            Assert.Equal(new[] { "ListView" }, Ui.Read(list, () => Page(list, 0).Select(control => control.GetType().Name).ToArray()));
            ResultForm empty = Tally(menu, from: 9, to: 9);
            Assert.Equal("No data|No data", Ui.Read(empty, () => Page(empty, 0).Single().Text + "|" + Page(empty, 1).Single().Text));
        }
    }
}
