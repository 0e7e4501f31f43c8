/*
 * Drives the editor's main window through the Editor helper and acts as a user would, by setting
 * control values and clicking buttons and menu items. The tests then check list box rows, control
 * values and the static model that MainForm exposes: NpcDropFile, the current npc, group and drop,
 * NpcNames and ItemNames.Names. The Editor constructor resets that static state in a new working
 * folder, and disposing it clears FileModified and moves the current folder back to TestFiles.Bin.
 * That is why each test wraps its Editor in using. The drop file comes from OpenDat and holds npcs
 * 100 and 200.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AionSmartDrop;
using AionSmartDrop.AionGame;
using Xunit;

namespace Tests
{
    public class EditorTests
    {
        [Fact]
        public void Start_ReadsEditorCfgAndLoadsTheNamesFilesItNames()
        {
            using (var editor = new Editor())
            {
                Assert.Equal(4, editor.Get<TabControl>("uiTabPages").TabPages.Count);
                Assert.Equal("Ready.", editor.Get<ToolStripStatusLabel>("uiLabelStatus").Text);
                // The npc names path is read back from editor.cfg into the settings box, and that
                // file's names are loaded into NpcNames.
                Assert.Equal(editor.NpcNamesFile, editor.Get<TextBox>("uiInputNpcNames").Text);
                Assert.Equal("Sword Master", MainForm.NpcNames[200]);
                // Item names are listed as "[id: N] Name".
                Assert.Equal(new[] { "[id: 5] Sword", "[id: 6] Shield", "[id: 7] Potion" }, editor.Rows("uiListItemNames"));
            }
        }

        [Fact]
        public void Open_FillsTheNpcListFromADropFileWrittenBy004()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                Assert.True(MainForm.FileLoaded);

                // The rows are sorted before the compare, so the order of the npc list does not
                // matter; npc ids are padded to six digits.
                Assert.Equal(new[] { "[000100] Guard", "[000200] Sword Master" }, editor.Rows("uiListNPCs").OrderBy(r => r));
            }
        }

        [Fact]
        public void Browse_ListsGroupsDropsAndTheSelectedDropsFields()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                editor.Select(200);
                // A group row reads "[mark]Name (drop count)". The mark is '-' for the group whose
                // any-race button is checked below, and 'A' for Asmodians, as the group test
                // shows.
                Assert.Equal(new[] { "[ - ]Rare (2)", "[ A ]Common (1)" }, editor.Rows("uiListNPCsDropGroups"));

                editor.Select("uiListNPCsDropGroups", 0);
                // A drop row reads "(id: item) Name [min..max] - chance %", with the chance shown
                // to two decimals, so 0.5 shows as 0.50 %.
                Assert.Equal(new[] { "(id: 5) Sword [1..2] - 25.00 %", "(id: 7) Potion [3..4] - 0.50 %" }, editor.Rows("uiListItems"));
                Assert.Equal("Rare", editor.Get<ComboBox>("uiCBoxDropGroup").SelectedItem);
                Assert.True(editor.Get<RadioButton>("uiRBAnyRace").Checked);
                Assert.False(editor.Get<CheckBox>("uiFlagDGUseCategory").Checked);

                // Selecting a drop fills the drop editor; its chance of 0.5 reaches the control as
                // the decimal 0.5.
                editor.Select("uiListItems", 1);
                Assert.Equal(7, editor.Get<NumericUpDown>("uiNumItemID").Value);
                Assert.Equal("Potion", editor.Get<TextBox>("uiInputItemSearchName").Text);
                Assert.Equal(3, editor.Get<NumericUpDown>("uiNumItemMinDrop").Value);
                Assert.Equal(4, editor.Get<NumericUpDown>("uiNumItemMaxDrop").Value);
                Assert.Equal(0.5m, editor.Get<NumericUpDown>("uiNumItemChance").Value);
                Assert.True(editor.Get<CheckBox>("uiFlagEachMember").Checked);
                Assert.False(editor.Get<CheckBox>("uiFlagNoReduce").Checked);
            }
        }

        [Fact]
        public void EditDrop_ChangesItemAmountsChanceFlagsAndSwapsInASharedDrop()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                editor.Select(100, 0, 0);
                // The drop object is kept so that the later asserts show the controls write
                // straight into the model.
                var drop = MainForm.CurrentDrop;

                // Setting the id to 6 also puts the name of item 6 from ItemNames into the name
                // box.
                editor.Get<NumericUpDown>("uiNumItemID").Value = 6;
                Assert.Equal(6, drop.ItemId);
                Assert.Equal("Shield", editor.Get<TextBox>("uiInputItemSearchName").Text);
                // Typing a name looks up its id without regard to case, so "POTION" gives item 7.
                editor.Get<TextBox>("uiInputItemSearchName").Text = "POTION";
                Assert.Equal(7, drop.ItemId);
                editor.Get<NumericUpDown>("uiNumItemMinDrop").Value = 2;
                editor.Get<NumericUpDown>("uiNumItemMaxDrop").Value = 5;
                editor.Get<NumericUpDown>("uiNumItemChance").Value = 12.5m;
                // The box is set to the opposite of the drop's flag. The assert below expects
                // False, which holds only if the drop started with NoReduce true.
                editor.Get<CheckBox>("uiFlagNoReduce").Checked = !drop.NoReduce;
                editor.Get<CheckBox>("uiFlagEachMember").Checked = true;
                // The list row is rebuilt from the edited drop: item 7, amounts 2..5 and a chance
                // of 12.50 %.
                Assert.Equal("(id: 7) Potion [2..5] - 12.50 %", editor.Rows("uiListItems")[0]);
                Assert.False(drop.NoReduce);
                Assert.True(drop.EachMember);

                // Entering another record's EditorID puts that same record, not a copy, into the
                // group's first slot; Assert.Same checks this by reference.
                var other = MainForm.NpcDropFile.Items.First(d => d != drop);
                editor.Get<NumericUpDown>("uiNumItemEditorId").Value = other.EditorID;
                Assert.Same(other, MainForm.CurrentDropGroup.Items[0]);
                Assert.True(MainForm.FileModified);
            }
        }

        [Fact]
        public void EditGroup_SetsNameFromTheListRaceAndCategory()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                editor.Select(100, 0);
                var group = MainForm.CurrentDropGroup;

                // Choosing a name also sets EditorNameID to that name's index in
                // NpcDropFile.Names.
                editor.Get<ComboBox>("uiCBoxDropGroup").SelectedItem = "Rare";
                editor.Get<RadioButton>("uiRBAsmodians").Checked = true;
                editor.Get<CheckBox>("uiFlagDGUseCategory").Checked = false;

                Assert.Equal("Rare", group.GroupName);
                Assert.Equal(MainForm.NpcDropFile.Names.IndexOf("Rare"), group.EditorNameID);
                Assert.Equal(Race.ASMODIANS, group.Race);
                Assert.False(group.UseCategory);
                // The group's row now carries the Asmodian mark 'A'.
                Assert.Equal("[ A ]Rare (2)", editor.Rows("uiListNPCsDropGroups")[0]);
            }
        }

        [Fact]
        public void AddAndRemove_NpcGroupNewAndExistingDrop_AndRenameNpc()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                // itemCount is the number of drop records before the test adds one, so the new
                // drop must get it as its EditorID and sit at that index.
                var itemCount = MainForm.NpcDropFile.Items.Count;
                editor.Get<NumericUpDown>("uiNumAddNpcID").Value = 300;
                editor.Click("uiBtnNpcAdd");
                // A new npc with no known name is listed last as "???".
                Assert.Equal("[000300] ???", editor.Rows("uiListNPCs").Last());

                editor.Click("uiButtonLootGroupNpcAdd");
                // A new group takes the first name in NpcDropFile.Names.
                Assert.Equal(MainForm.NpcDropFile.Names[0], MainForm.CurrentNpcDrop.DropGroups.Single().GroupName);
                // button2 adds a new drop to the current group with item 0, amounts 1..1 and a
                // chance of 100 %, and appends it to the file's records.
                editor.Click("button2");
                Assert.Equal(new[] { "(id: 0) ??? [1..1] - 100.00 %" }, editor.Rows("uiListItems"));
                Assert.Equal(itemCount, MainForm.CurrentDrop.EditorID);
                Assert.Same(MainForm.CurrentDrop, MainForm.NpcDropFile.Items[itemCount]);
                // button5 adds the existing record with EditorID 0 to the group as its second
                // drop; the group holds that record itself, not a copy.
                editor.Get<NumericUpDown>("uiNumDropIdAdd").Value = 0;
                editor.Click("button5");
                Assert.Same(MainForm.NpcDropFile.Items[0], MainForm.CurrentDropGroup.Items[1]);

                // Removing the first row leaves only the shared record, and removing the group
                // then empties the npc's group list.
                editor.Select("uiListItems", 0);
                editor.Menu("uiContextButton_RemoveItemDrop");
                Assert.Same(MainForm.NpcDropFile.Items[0], MainForm.CurrentDropGroup.Items.Single());
                editor.Menu("uiContextButtonRemoveDG");
                Assert.Empty(MainForm.CurrentNpcDrop.DropGroups);

                // Typing in the npc context menu's box renames the npc at once, both in NpcNames
                // and in its list row.
                editor.Get<ToolStripTextBox>("uiContextNpcName").Text = "Boss";
                Assert.Equal("Boss", MainForm.NpcNames[300]);
                Assert.Equal("[000300] Boss", editor.Rows("uiListNPCs").Last());
                // toolStripMenuItem1 removes npc 300, which leaves the two npcs of the file.
                editor.Menu("toolStripMenuItem1");
                Assert.DoesNotContain(MainForm.NpcDropFile.NpcDropData, n => n.NpcID == 300);
                Assert.Equal(2, editor.Rows("uiListNPCs").Length);
            }
        }

        [Fact]
        public void Save_WritesAFileThatReadsBackEqual_WithTheGroupsRaceAndCategory()
        {
            using (var editor = new Editor())
            {
                var dat = editor.OpenDat();
                editor.Select(200, 0);
                // These edits make the Rare group of npc 200 Elyos, with its category flag on.
                editor.Get<RadioButton>("uiRBElyos").Checked = true;
                editor.Get<CheckBox>("uiFlagDGUseCategory").Checked = true;

                // Saving writes back to the opened file and clears FileModified.
                editor.Menu("saveToolStripMenuItem");

                Assert.False(MainForm.FileModified);
                var saved = TestFiles.Describe(dat);
                // The saved file must describe the same as the model in memory. The expected line
                // lists npc, group, race and category, then item, chance, min, max, no reduce and
                // each member for the potion drop.
                Assert.Equal(TestFiles.Describe(MainForm.NpcDropFile), saved);
                Assert.Contains("200 Rare ELYOS True 7 0.5 3 4 False True", saved);
            }
        }

        [Fact]
        public void Find_SelectsTheFirstNpcWhoseNameStartsWithTheText()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                // Search text selects the first npc whose name starts with it. "Master" appears
                // only inside a name, so FilterNames returns -1 for it.
                editor.Get<TextBox>("uiInputSearch").Text = "Sword";

                Assert.Equal("[000200] Sword Master", editor.Get<ListBox>("uiListNPCs").SelectedItem.ToString());
                Assert.Equal(-1, editor.Form.FilterNames("Master"));
            }
        }

        [Fact]
        public void Settings_LoadsTheChosenNamesFiles()
        {
            // Without editor.cfg no names are loaded, so NpcNames is still empty after the file
            // opens.
            using (var editor = new Editor(false))
            {
                editor.OpenDat();
                Assert.Empty(MainForm.NpcNames);

                // button1 and button3 load the names files typed in their boxes. The npc rows then
                // show the names, and the item path is stored in MySettings.
                editor.Get<TextBox>("uiInputNpcNames").Text = editor.NpcNamesFile;
                editor.Click("button1");
                editor.Get<TextBox>("uiInputItemNames").Text = editor.ItemNamesFile;
                editor.Click("button3");

                Assert.Contains("[000100] Guard", editor.Rows("uiListNPCs"));
                Assert.Equal(3, editor.Rows("uiListItemNames").Length);
                Assert.Equal(editor.ItemNamesFile, MainForm.MySettings.FileNameItemNames);
            }
        }

        [Fact]
        public void NamesDb_RenameAddAndRemoveItemNames_ReachTheNamesFile()
        {
            using (var editor = new Editor())
            {
                // Selecting a row shows its id; typing in uiItemName renames that item in place.
                editor.Select("uiListItemNames", 0);
                Assert.Equal(5, editor.Get<NumericUpDown>("uiNumSelectedID").Value);
                editor.Get<TextBox>("uiItemName").Text = "Long Sword";
                Assert.Equal("[id: 5] Long Sword", editor.Rows("uiListItemNames")[0]);
                // button6 adds id 42 with the name "???" at the end of the list.
                editor.Get<NumericUpDown>("uiNumAddNewName4Id").Value = 42;
                editor.Click("button6");
                Assert.Equal("[id: 42] ???", editor.Rows("uiListItemNames").Last());
                // The remove menu item deletes the selected row, here id 6.
                editor.Select("uiListItemNames", 1);
                editor.Menu("removeToolStripMenuItem");
                Assert.DoesNotContain("[id: 6] Shield", editor.Rows("uiListItemNames"));

                // button12 writes the names to the item names file. Clearing ItemNames.Names and
                // loading that file again shows that the edits were stored.
                editor.Click("button12");

                ItemNames.Names.Clear();
                editor.Form.LoadItemNames(editor.ItemNamesFile);
                Assert.Equal(new[] { "[id: 5] Long Sword", "[id: 7] Potion", "[id: 42] ???" }, editor.Rows("uiListItemNames"));
                // LoadNpcNames returns true here and refills NpcNames with the file's two npcs.
                Assert.True(editor.Form.LoadNpcNames(editor.NpcNamesFile));
                Assert.Equal(2, MainForm.NpcNames.Count);
            }
        }

        [Fact]
        public void NamesDbRemove_WithNoRowSelected_TheOnlyRow_AndAnAddAfterIt()
        {
            using (var editor = new Editor())
            {
                // Selecting a row and then clearing the selection leaves no row chosen, and the
                // remove command must then keep all three ids.
                editor.Select("uiListItemNames", 0);
                editor.Select("uiListItemNames", -1);
                editor.Menu("removeToolStripMenuItem");
                Assert.Equal(new[] { 5, 6, 7 }, ItemNames.Names.Keys);

                // After id 6 is removed and 42 is added, the added id becomes the selected one.
                editor.Select("uiListItemNames", 1);
                editor.Menu("removeToolStripMenuItem");
                editor.Get<NumericUpDown>("uiNumAddNewName4Id").Value = 42;
                editor.Click("button6");
                Assert.Equal(42, editor.Get<NumericUpDown>("uiNumSelectedID").Value);

                // Removing the first row until the list is empty covers removing the only row that
                // is left.
                while (editor.Rows("uiListItemNames").Length > 0)
                {
                    editor.Select("uiListItemNames", 0);
                    editor.Menu("removeToolStripMenuItem");
                }
                Assert.Empty(ItemNames.Names);
            }
        }

        [Fact]
        public void RightClickMenus_OpenOnlyOnASelectedRow()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                // Each menu opens only when its list has a selected row. With an npc chosen but no
                // group, and then a group but no drop, those menus stay closed.
                Assert.False(Opens(editor, "uiCM_npcs", "uiListNPCs"));
                editor.Select(200);
                Assert.False(Opens(editor, "uiCM_dropGroups", "uiListNPCsDropGroups"));
                editor.Select(200, 0);
                Assert.False(Opens(editor, "uiCM_items", "uiListItems"));
                editor.Select(200, 0, 0);
                // Once a drop is selected, both the group menu and the drop menu open.
                Assert.True(Opens(editor, "uiCM_dropGroups", "uiListNPCsDropGroups"));
                Assert.True(Opens(editor, "uiCM_items", "uiListItems"));
            }
        }

        /// <summary>
        /// Shows the strip at a point on the list box, pumps messages so the window's handling
        /// runs, and reports whether the strip stayed visible. The strip is closed afterwards so
        /// the next check starts from closed.
        /// </summary>
        private static bool Opens(Editor editor, string menu, string listBox)
        {
            var strip = editor.Get<ContextMenuStrip>(menu);
            strip.Show(editor.Get<ListBox>(listBox), 1, 1);
            Application.DoEvents();
            var open = strip.Visible;
            strip.Close();
            return open;
        }

        [Fact]
        public void About_OpensTheAboutBox()
        {
            using (var editor = new Editor())
            {
                var seen = "";
                // The timer fires while the About box is up, records its title and closes it, so
                // no user has to dismiss it. ToList copies OpenForms first, since closing a form
                // changes that collection.
                var timer = new Timer { Interval = 50 };
                timer.Tick += (s, e) =>
                {
                    foreach (var box in Application.OpenForms.OfType<AboutBox>().ToList())
                    {
                        seen = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                editor.Menu("aboutProgramToolStripMenuItem");
                timer.Dispose();

                // The title is "About " followed by the product name.
                Assert.Equal("About AionSmartDrop", seen);
            }
        }

        [Fact]
        public void Exit_ClosesTheWindowAndKeepsTheNamesPathsInEditorCfg()
        {
            // With no editor.cfg the paths come only from the boxes. Exiting hides the window and
            // writes the cfg as four lines, each section header followed by its path.
            using (var editor = new Editor(false))
            {
                editor.Get<TextBox>("uiInputNpcNames").Text = "npcs.dat";
                editor.Get<TextBox>("uiInputItemNames").Text = "items.dat";

                editor.Menu("exitToolStripMenuItem");

                Assert.False(editor.Form.Visible);
                Assert.Equal(new[] { "[NpcNamesData]", "npcs.dat", "[ItemNamesData]", "items.dat" },
                    File.ReadAllLines(Path.Combine(editor.Dir, "editor.cfg")));
            }
        }

        [Fact]
        public void ApplyNpcName_ToAnIdThatTheFileLacks_KeepsTheListAsItWas()
        {
            using (var editor = new Editor())
            {
                editor.OpenDat();
                var rows = editor.Rows("uiListNPCs");
                // button10 stores the name for id 999 in NpcNames even though the drop file has no
                // npc 999, and the npc rows stay as they were.
                editor.Get<NumericUpDown>("uiNumNpcID_Obtain").Value = 999;
                editor.Get<TextBox>("uiResult_npcs").Text = "Nobody";

                editor.Click("button10");

                Assert.Equal("Nobody", MainForm.NpcNames[999]);
                Assert.Equal(rows, editor.Rows("uiListNPCs"));
            }
        }

        [Fact]
        public void Settings_FirstRunCreatesAnEmptyFile_AndBothPathsReadBack()
        {
            // Loading a settings file that does not exist creates it empty. Saving and then
            // loading a fresh Settings reads both paths back.
            var file = Path.Combine(TestFiles.NewFolder(), "editor.cfg");
            var settings = new Settings { FileNameSettingsFile = file };
            settings.Load();
            Assert.Equal("", File.ReadAllText(file));

            settings.FileNameNpcNames = "npcs.dat";
            settings.FileNameItemNames = "items.dat";
            settings.Save();
            var read = new Settings { FileNameSettingsFile = file };
            read.Load();

            Assert.Equal("npcs.dat", read.FileNameNpcNames);
            Assert.Equal("items.dat", read.FileNameItemNames);
        }
    }
}
