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
                Assert.Equal(editor.NpcNamesFile, editor.Get<TextBox>("uiInputNpcNames").Text);
                Assert.Equal("Sword Master", MainForm.NpcNames[200]);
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
                Assert.Equal(new[] { "[ - ]Rare (2)", "[ A ]Common (1)" }, editor.Rows("uiListNPCsDropGroups"));

                editor.Select("uiListNPCsDropGroups", 0);
                Assert.Equal(new[] { "(id: 5) Sword [1..2] - 25.00 %", "(id: 7) Potion [3..4] - 0.50 %" }, editor.Rows("uiListItems"));
                Assert.Equal("Rare", editor.Get<ComboBox>("uiCBoxDropGroup").SelectedItem);
                Assert.True(editor.Get<RadioButton>("uiRBAnyRace").Checked);
                Assert.False(editor.Get<CheckBox>("uiFlagDGUseCategory").Checked);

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
    }
}
