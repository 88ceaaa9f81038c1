/*
 * Printer and user groups: GroupForm from the main menu, edited through its menu items, input
 * dialogs, the Delete key and real mouse drags (XTEST), saved through the KERNEL32 stand-in;
 * group names with commas, groups whose names joined read the same and a renamed printer on a
 * port are read and written back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace VelleVik.Tests
{
    /// <summary>
    /// Each Fact passes its Body to ProgramRun.Run, sometimes with a prepare step that writes
    /// PrnGrp.ini or UserGrp.ini into the copied folder. Each body drives the real GroupForm
    /// through the helpers at the end of the class. It checks the tree with Expect and the saved
    /// INI text with Ini.
    /// </summary>
    public class GroupTests
    {
        /// <summary>
        /// Bad, Twice and TwiceID are message box texts that a refused entry must show. P1 and P2
        /// are printer nodes as the tree labels them: the name, then the address in parentheses.
        /// Cancel names the cancel button field.
        /// </summary>
        private const string Printers = "PrinterGroupMenuItem", Users = "UserGroupMenuItem", CommonSection = "[Common]\nVersion=1.00\n",
            Bad = "The entry is empty or not valid. Enter a correct value.", P1 = "P1(192.168.0.10)", P2 = "P2(192.168.0.11)", Cancel = "CancelButtonOriginal",
            Twice = "This printer is already registered.", TwiceID = "This user ID is already registered.";

        [Fact]
        public void PrinterGroupIsBuiltAndSaved()
        {
            // No prepare step is given, so the groups start from whatever files were copied with
            // the program folder.
            ProgramRun.Run(PrinterGroupIsBuiltAndSavedBody);
        }

        private static void PrinterGroupIsBuiltAndSavedBody()
        {
            GroupForm g = Open(Printers);
            Act(g, "GroupAddMenu");
            Enter("Floor1");
            Act(g, "GroupAddMenu", "Floor1");
            Enter("East");
            Act(g, "EntityAddMenu", "Floor1/East");
            Enter("P1", "192.168.000.10");
            Act(g, "EntityAddMenu", "Floor1/East");
            Enter("P2", "LPT1");
            // Renaming the top group carries its subgroup and printers along, so later paths begin
            // with Floor2.
            Act(g, "RenameMenu", "Floor1");
            Enter("Floor2");
            Act(g, "RenameMenu", $"Floor2/East/{P1}");
            Enter("P3", "10.0.0.5");
            Close(g, "OKButton");
            // NoGroup is saved first with no printers. Each other group path gets a section whose
            // Series quotes each name from the top down, comma-joined. P3 keeps the first slot
            // that P1 held, ahead of P2.
            Assert.Equal(CommonSection + "[PrinterSeries_1]\nSeries=\"NoGroup\"\nPrinterNum=0\n"
                + "[PrinterSeries_2]\nSeries=\"Floor2\",\"East\"\nPrinterNum=2\nPrinter_1=\"P3\",\"10.0.0.5\"\nPrinter_2=\"P2\",\"LPT1\"\n", Ini("PrnGrp.ini"));
            // On reopening, NoGroup is listed last even though it is saved first.
            Expect(Open(Printers), "Printers[Floor2[East[P3(10.0.0.5),P2(LPT1)]],NoGroup]");
        }

        [Fact]
        public void PrintersAreMovedCopiedAndDeleted()
        {
            // Shared overwrites PrnGrp.ini in the copied folder before Main starts, so the tree
            // begins as Floor1 with P1 and P2, followed by NoGroup.
            ProgramRun.Run(PrintersAreMovedCopiedAndDeletedBody, folder => Shared(folder, "PrnGrp.ini"));
        }

        private static void PrintersAreMovedCopiedAndDeletedBody()
        {
            GroupForm g = Open(Printers);
            Act(g, "GroupAddMenu");
            Enter("Floor2");
            // A plain drag moves P1 out of Floor1. The new group Floor2 sits after NoGroup.
            Drag(g, $"Floor1/{P1}", "Floor2", false, $"Printers[Floor1[{P2}],NoGroup,Floor2[{P1}]]");
            // With the copy modifier held, P2 stays in Floor1 and is also added to Floor2.
            Drag(g, $"Floor1/{P2}", "Floor2", true, $"Printers[Floor1[{P2}],NoGroup,Floor2[{P1},{P2}]]");
            // A null menu item only selects and focuses the node, so the key events that follow
            // reach the tree.
            Act(g, null, $"Floor2/{P1}");
            Ui.Key(0xffff, true);
            Ui.Key(0xffff, false);
            Assert.Equal("Do you want to delete the selected printer?", Ui.Answer(DialogResult.No));
            // Answering Yes to the group prompt removes Floor1 together with its copy of P2.
            Act(g, "DeleteMenu", "Floor1");
            Assert.Equal("Do you want to delete the selected printer group and everything in it?", Ui.Answer(DialogResult.Yes));
            Expect(g, $"Printers[NoGroup,Floor2[{P1},{P2}]]");
            Close(g, "OKButton");
            string saved = Ini("PrnGrp.ini");
            Assert.Equal(CommonSection + "[PrinterSeries_1]\nSeries=\"NoGroup\"\nPrinterNum=0\n"
                + "[PrinterSeries_2]\nSeries=\"Floor2\"\nPrinterNum=2\nPrinter_1=\"P1\",\"192.168.0.10\"\nPrinter_2=\"P2\",\"192.168.0.11\"\n", saved);
            g = Open(Printers);
            Act(g, "DeleteMenu", "Floor2");
            Ui.Answer(DialogResult.Yes);
            Expect(g, "Printers[NoGroup]");
            // Everything is deleted and then cancelled, and the file must equal what OK saved
            // before, so Cancel writes nothing.
            Close(g, Cancel);
            Assert.Equal(saved, Ini("PrnGrp.ini"));
        }

        [Fact]
        public void UserGroupIsBuiltMovedAndSaved()
        {
            ProgramRun.Run(UserGroupIsBuiltMovedAndSavedBody);
        }

        private static void UserGroupIsBuiltMovedAndSavedBody()
        {
            GroupForm g = Open(Users);
            Act(g, "GroupAddMenu");
            Enter("Sales");
            Act(g, "GroupAddMenu");
            Enter("Support");
            Act(g, "EntityAddMenu", "Sales");
            Enter("1000000001");
            Act(g, "EntityAddMenu", "Sales");
            Enter("1000000002");
            Act(g, "RenameMenu", "Sales");
            Enter("Team");
            Act(g, "RenameMenu", "Team/1000000002");
            Enter("1000000003");
            // NoGroup with its two IDs comes from the copied UserGrp.ini, and the new groups
            // follow it. The renamed ID 1000000003 is moved to Support.
            Drag(g, "Team/1000000003", "Support", false, "UserIDs[NoGroup[0,1879048192],Team[1000000001],Support[1000000003]]");
            Act(g, "DeleteMenu", "Team/1000000001");
            Assert.Equal("Do you want to delete the selected user ID?", Ui.Answer(DialogResult.Yes));
            // Team stays as an empty group. Text shows it like a leaf, with no brackets.
            Expect(g, "UserIDs[NoGroup[0,1879048192],Team,Support[1000000003]]");
            Close(g, "OKButton");
            // The empty group is still written, with UserIDNum=0.
            Assert.Equal(CommonSection + "[UserIDSeries_1]\nSeries=\"NoGroup\"\nUserIDNum=2\nUserID_1=\"0\"\nUserID_2=\"1879048192\"\n"
                + "[UserIDSeries_2]\nSeries=\"Team\"\nUserIDNum=0\n[UserIDSeries_3]\nSeries=\"Support\"\nUserIDNum=1\nUserID_1=\"1000000003\"\n", Ini("UserGrp.ini"));
            // After a reload NoGroup moves to the end, so load order differs from save order.
            Expect(Open(Users), "UserIDs[Team,Support[1000000003],NoGroup[0,1879048192]]");
        }

        [Fact]
        public void BadEntriesAreRefused()
        {
            ProgramRun.Run(BadEntriesAreRefusedBody, folder =>
            {
                Shared(folder, "PrnGrp.ini");
                Shared(folder, "UserGrp.ini");
            });
        }

        private static void BadEntriesAreRefusedBody()
        {
            GroupForm g = Open(Printers);
            Act(g, "GroupAddMenu");
            // A blank name is refused. Enter also checks that the dialog stays open afterwards.
            Assert.Equal(Bad, Enter(" ", refused: true));
            Assert.Equal("This name is reserved and cannot be used as a group name.", Enter("NoGroup", refused: true));
            Assert.Equal("A printer group with this name already exists.", Enter("Floor1", refused: true));
            // After the refusals the dialog is still open, so it is cancelled directly.
            Close(Ui.WaitForm<NameInputForm>(), Cancel);
            Act(g, "EntityAddMenu", "Floor1");
            // Inside Floor1, the name P1 is refused even with a different address.
            Assert.Equal(Twice, Enter("P1", "LPT1", true));
            // The octet 300 is out of range and gets the generic message.
            Assert.Equal(Bad, Enter("P9", "192.168.0.300", true));
            Close(Ui.WaitForm<NameInputForm>(), Cancel);
            Act(g, "EntityAddMenu", "NoGroup");
            Assert.Equal("A printer with the same name and address already exists.", Enter("P1", "192.168.0.10", true));
            Enter("P1", "192.168.0.12");
            Act(g, "RenameMenu", $"Floor1/{P2}");
            // A null address leaves the address fields as the rename dialog filled them. Renaming
            // P2 to the existing P1 is refused.
            Assert.Equal(Twice, Enter("P1", null, true));
            Enter("P2", "LPT2");
            Expect(g, $"Printers[Floor1[{P1},P2(LPT2)],NoGroup[P1(192.168.0.12)]]");
            Close(g, Cancel);
            g = Open(Users);
            Act(g, "RenameMenu", "Sales");
            Assert.Equal("A user ID group with this name already exists.", Enter("Support", refused: true));
            // Keeping the group's own name is accepted.
            Enter("Sales");
            Act(g, "EntityAddMenu", "Sales");
            Assert.Equal(Bad, Enter("", refused: true));
            Assert.Equal(TwiceID, Enter("1000000002", refused: true));
            Close(Ui.WaitForm<NameInputForm>(), Cancel);
            // The expected tree after copying Support's 1000000003 into Sales.
            string tree = "UserIDs[Sales[1000000001,1000000002,1000000003],Support[1000000003],NoGroup[0,1879048192]]";
            Drag(g, "Support/1000000003", "Sales", true, tree);
            // Moving the same ID into Sales again is refused with a message box, and the tree is
            // left as it was.
            Drag(g, "Support/1000000003", "Sales", false);
            Assert.Equal(TwiceID, Ui.Answer());
            // Dropping NoGroup's 0 onto Support must change nothing. No message box is answered
            // for it.
            Drag(g, "NoGroup/0", "Support", false);
            // Without the pause, Expect would pass at once, before any late change to the tree
            // could appear.
            Thread.Sleep(1000);
            Expect(g, tree);
        }

        [Fact]
        public void KeysPastTenAreWrittenAndRead()
        {
            ProgramRun.Run(KeysPastTenAreWrittenAndReadBody, folder => File.WriteAllText(Path.Combine(folder, "PrnGrp.ini"), Eleven));
        }

        private static void KeysPastTenAreWrittenAndReadBody()
        {
            GroupForm g = Open(Printers);
            // Sections and keys numbered 10 and 11 must come back in numeric order: G10 after G9,
            // and Q10 and Q11 after Q9.
            string tree = "[G1[" + string.Join(",", Enumerable.Range(1, 11).Select(i => $"Q{i}(LPT{i})")) + "],G2,G3,G4,G5,G6,G7,G8,G9,G10,NoGroup[Z(LPT1)]]";
            Expect(g, "Printers" + tree);
            Close(g, "OKButton");
            // Saving the unchanged tree rewrites the file byte for byte.
            Assert.Equal(Eleven, Ini("PrnGrp.ini"));
            Ui.Click(Ui.WaitForm<ToolMenuForm>(), "TotalButton");
            TotalSetForm tally = Ui.WaitForm<TotalSetForm>();
            // The tally dialog's PrinterTree shows the same groups under a root labelled All
            // Printers.
            Assert.Equal("All Printers" + tree, Ui.Read(tally, () => Text(Ui.Get<TreeView>(tally, "PrinterTree").Nodes[0])));
        }

        [Fact]
        public void GroupNamesWithCommasAreSavedAndReadBack()
        {
            ProgramRun.Run(GroupNamesWithCommasAreSavedAndReadBackBody, folder =>
            {
                File.WriteAllText(Path.Combine(folder, "PrnGrp.ini"), Commas);
                File.WriteAllText(Path.Combine(folder, "UserGrp.ini"), CommaUsers);
            });
        }

        private static void GroupNamesWithCommasAreSavedAndReadBackBody()
        {
            // Bldg holds the groups "A,B" and "2", and Bldg2 stays a separate top group beside
            // them.
            string tree = "[West, 2F[W1(LPT1)],Bldg[A,B[A1(LPT2)],2[B2(LPT3)]],Bldg2[C1(LPT4)],NoGroup]";
            GroupForm g = Open(Printers);
            Expect(g, "Printers" + tree);
            Close(g, "OKButton");
            Assert.Equal(Commas, Ini("PrnGrp.ini"));
            g = Open(Users);
            // User groups have no subgroups, so "A,B" stays one group name.
            Expect(g, "UserIDs[West, 2F[1000000001],A,B[1000000002],NoGroup[0,1879048192]]");
            Close(g, "OKButton");
            Assert.Equal(CommaUsers, Ini("UserGrp.ini"));
            Ui.Click(Ui.WaitForm<ToolMenuForm>(), "TotalButton");
            TotalSetForm tally = Ui.WaitForm<TotalSetForm>();
            Assert.Equal("All Printers" + tree, Ui.Read(tally, () => Text(Ui.Get<TreeView>(tally, "PrinterTree").Nodes[0])));
        }

        // Names with a comma, the last in its path: West, 2F alone, and A,B in Bldg; Bldg2 beside
        // Bldg's 2, whose names joined read the same.
        private static readonly string Commas = CommonSection + "[PrinterSeries_1]\nSeries=\"West, 2F\"\nPrinterNum=1\nPrinter_1=\"W1\",\"LPT1\"\n"
            + "[PrinterSeries_2]\nSeries=\"Bldg\",\"A,B\"\nPrinterNum=1\nPrinter_1=\"A1\",\"LPT2\"\n[PrinterSeries_3]\nSeries=\"Bldg\",\"2\"\nPrinterNum=1\nPrinter_1=\"B2\",\"LPT3\"\n"
            + "[PrinterSeries_4]\nSeries=\"Bldg2\"\nPrinterNum=1\nPrinter_1=\"C1\",\"LPT4\"\n[PrinterSeries_5]\nSeries=\"NoGroup\"\nPrinterNum=0\n",
            CommaUsers = CommonSection + "[UserIDSeries_1]\nSeries=\"West, 2F\"\nUserIDNum=1\nUserID_1=\"1000000001\"\n"
            + "[UserIDSeries_2]\nSeries=\"A,B\"\nUserIDNum=1\nUserID_1=\"1000000002\"\n[UserIDSeries_3]\nSeries=\"NoGroup\"\nUserIDNum=2\nUserID_1=\"0\"\nUserID_2=\"1879048192\"\n";

        [Fact]
        public void RenameKeepsThePortOfAPrinter()
        {
            ProgramRun.Run(RenameKeepsThePortOfAPrinterBody, folder => File.WriteAllText(Path.Combine(folder, "PrnGrp.ini"), OnPort));
        }

        private static void RenameKeepsThePortOfAPrinterBody()
        {
            GroupForm g = Open(Printers);
            Act(g, "RenameMenu", "Floor1/P2(LPT2)");
            NameInputForm d = Ui.WaitForm<NameInputForm>();
            // The rename dialog opens with Port chosen and LPT2 shown in an enabled PortTextBox.
            Assert.Equal("True LPT2 True", Ui.Read(d, () => Ui.Get<RadioButton>(d, "Port").Checked + " " + Ui.Get<TextBox>(d, "PortTextBox").Text + " " + Ui.Get<TextBox>(d, "PortTextBox").Enabled));
            Enter("P5");
            Close(g, "OKButton");
            // Only the name changes in the saved file, and the port is kept.
            Assert.Equal(OnPort.Replace("\"P2\"", "\"P5\""), Ini("PrnGrp.ini"));
        }

        private const string OnPort = CommonSection + "[PrinterSeries_1]\nSeries=\"Floor1\"\nPrinterNum=1\nPrinter_1=\"P2\",\"LPT2\"\n[PrinterSeries_2]\nSeries=\"NoGroup\"\nPrinterNum=0\n";

        // PrnGrp.ini as GroupForm writes it: G1 with 11 printers, G2..G10 empty, NoGroup in the 11th section.
        private static readonly string Eleven = CommonSection
            + "[PrinterSeries_1]\nSeries=\"G1\"\nPrinterNum=11\n" + string.Concat(Enumerable.Range(1, 11).Select(i => $"Printer_{i}=\"Q{i}\",\"LPT{i}\"\n"))
            + string.Concat(Enumerable.Range(2, 9).Select(i => $"[PrinterSeries_{i}]\nSeries=\"G{i}\"\nPrinterNum=0\n"))
            + "[PrinterSeries_11]\nSeries=\"NoGroup\"\nPrinterNum=1\nPrinter_1=\"Z\",\"LPT1\"\n";

        /// <summary>
        /// Copies a file from the data folder beside the test assembly into the copied program
        /// folder, replacing any copy already there.
        /// </summary>
        private static void Shared(string folder, string name) => File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", name), Path.Combine(folder, name), true);

        /// <summary>
        /// Carriage returns are dropped so the file compares equal to the \n literals whatever line
        /// ends were written.
        /// </summary>
        private static string Ini(string name) => File.ReadAllText(Path.Combine(Ui.Folder, name)).Replace("\r", "");

        private static GroupForm Open(string menuItem)
        {
            // The program is started only when no form is open, so a second Open in the same body
            // reuses the running program.
            if (Ui.OpenForms().Length == 0)
            {
                Ui.Start();
            }
            Ui.Click(Ui.WaitForm<ToolMenuForm>(), menuItem);
            GroupForm g = Ui.WaitForm<GroupForm>();
            // The form shows while Load still builds the tree; Load publishes it last.
            Assert.True(Ui.Until(() => Ui.Read(g, () => GroupForm.GroupTreeView == TreeOf(g))), "tree not loaded");
            return g;
        }

        private static TreeView TreeOf(GroupForm g) => Ui.Get<TreeView>(g, "GroupTree");

        /// <summary>Waits for the tree (as Text gives it) to be as expected: a handler may still be ending.</summary>
        private static void Expect(GroupForm g, string expected)
        {
            Func<string> tree = () => Ui.Read(g, () => Text(TreeOf(g).Nodes[0]));
            // The result of Until is ignored, so on a timeout the Assert reports the differing
            // text.
            Ui.Until(() => tree() == expected);
            Assert.Equal(expected, tree());
        }

        private static string Text(TreeNode n) => n.Text + (n.Nodes.Count == 0 ? "" : "[" + string.Join(",", n.Nodes.Cast<TreeNode>().Select(Text)) + "]");

        /// <summary>The node at a path such as "Floor1/P1(1.2.3.4)"; "" is the root.</summary>
        private static TreeNode Node(GroupForm g, string path) => path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Aggregate(TreeOf(g).Nodes[0], (n, text) => n.Nodes.Cast<TreeNode>().First(c => c.Text == text));

        /// <summary>Selects a node, as a right-click does, and clicks a context-menu item (if any).</summary>
        private static void Act(GroupForm g, string menuItem, string path = "")
        {
            // The tree is focused first, so that key events sent later go to it.
            Ui.Do(g, () => { TreeOf(g).Focus(); TreeOf(g).SelectedNode = Node(g, path); });
            if (menuItem != null)
            {
                Ui.Click(g, menuItem);
            }
        }

        /// <summary>Fills the name dialog (a printer's with octets or a port), presses OK; if refused, returns the message.</summary>
        private static string Enter(string name, string address = null, bool refused = false)
        {
            NameInputForm d = Ui.WaitForm<NameInputForm>();
            Ui.Do(d, () =>
            {
                // An address with four dot-separated parts counts as an IP address, and anything
                // else as a port. Its text goes into PortTextBox in both cases.
                string[] ip = address?.Split('.');
                if (address != null)
                {
                    Ui.Get<RadioButton>(d, ip.Length == 4 ? "IPAddress" : "Port").Checked = true;
                    Ui.Get<TextBox>(d, "PortTextBox").Text = address;
                }
                for (int i = 0; ip?.Length == 4 && i < 4; i++)
                {
                    Ui.Get<MaskedTextBox>(d, "IPMaskedTextBox" + (i == 0 ? "" : (i + 1).ToString())).Text = ip[i];
                }
                // The name box to fill is whichever of the two is visible.
                Ui.Get<TextBoxBase>(d, Ui.Get<Control>(d, "NodeTextBox").Visible ? "NodeTextBox" : "NodeTextBox2").Text = name;
            });
            Ui.Click(d, "OKButton");
            if (!refused)
            {
                Gone(d);
                return null;
            }
            // The refusal's message box is answered OK. After a pause the same dialog must still
            // be open and visible.
            string message = Ui.Answer();
            Thread.Sleep(200);
            Assert.True(Ui.OpenForms().Contains(d) && Ui.Read(d, () => d.Visible), "the dialog closed");
            return message;
        }

        private static void Close(Form form, string button)
        {
            Ui.Click(form, button);
            Gone(form);
        }

        private static void Gone(Form form)
        {
            // Fails with the form's title if it is still open after Until's 20 seconds.
            Assert.True(Ui.Until(() => !Ui.OpenForms().Contains(form)), form.Text + " did not close");
            // Lets GroupForm finish what follows the dialog before the next click.
            Ui.WaitClosed(form);
        }

        /// <summary>Drags one node onto another with the mouse, holding Ctrl to copy; waits for the expected tree.</summary>
        private static void Drag(GroupForm g, string from, string to, bool copy, string expected = null)
        {
            // Gives a point 8 pixels inside the node's top-left corner, in screen coordinates,
            // read on the UI thread.
            Func<string, Point> at = path => Ui.Read(g, () => TreeOf(g).PointToScreen(Node(g, path).Bounds.Location + new Size(8, 8)));
            Point a = at(from), b = at(to);
            Thread.Sleep(300);
            Ui.Move(a.X, a.Y);
            // Presses or releases the modifier key only for a copy.
            Action<bool> ctrl = press => { if (copy) Ui.Key(0xffe3, press); };
            ctrl(true);
            Ui.LeftButton(true);
            // The drag takes the node under the mouse once it has moved a few pixels: first along the
            // row. It ends resting on the target, as a hand does, so the drop reads the target there.
            for (int i = 0; i <= 6; i++)
            {
                // With a=(100,50) and b=(100,90), the points are (112,50) at i=0, (100,70) at i=2,
                // (100,90) at i=4, and (101,90) at both i=5 and i=6.
                Ui.Move(i == 0 ? a.X + 12 : a.X + (b.X - a.X) * Math.Min(i, 4) / 4 + i / 5, a.Y + (b.Y - a.Y) * Math.Min(i, 4) / 4);
            }
            Ui.LeftButton(false);
            ctrl(false);
            if (expected != null)
            {
                // Callers expecting a refusal pass null and answer the message box themselves.
                Expect(g, expected);
            }
        }
    }
}
