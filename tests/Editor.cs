using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AionSmartDrop;
using AionSmartDrop.AionGame;

namespace Tests
{
    /// <summary>
    /// The editor's main window, shown in a new working folder that holds an npc names file, an item
    /// names file and an editor.cfg that names them; controls are reached by their field names.
    /// </summary>
    internal sealed class Editor : IDisposable
    {
        private static readonly Lazy<string> Dat004 = new Lazy<string>(TestFiles.MakeDatWith004);

        public readonly string Dir = TestFiles.NewFolder();
        public readonly MainForm Form;

        public Editor(bool withSettings = true)
        {
            Directory.SetCurrentDirectory(Dir);
            MainForm.NpcDropFile = new NpcDropFile();
            MainForm.MySettings = new Settings();
            MainForm.NpcNames.Clear();
            ItemNames.Names.Clear();
            MainForm.FileModified = MainForm.FileLoaded = false;
            TestFiles.WriteNames(NpcNamesFile, new Dictionary<int, string> { { 100, "Guard" }, { 200, "Sword Master" } });
            TestFiles.WriteNames(ItemNamesFile, new Dictionary<int, string> { { 5, "Sword" }, { 6, "Shield" }, { 7, "Potion" } });
            if (withSettings)
            {
                File.WriteAllLines("editor.cfg", new[] { "[NpcNamesData]", NpcNamesFile, "[ItemNamesData]", ItemNamesFile });
            }
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
        }

        public string NpcNamesFile
        {
            get { return Path.Combine(Dir, "npc_names.dat"); }
        }

        public string ItemNamesFile
        {
            get { return Path.Combine(Dir, "item_names.dat"); }
        }

        /// <summary>
        /// Opens a copy of the drop file that 004 made of TestFiles' two xml files.
        /// </summary>
        public string OpenDat()
        {
            var dat = Path.Combine(Dir, "npc_drop.dat");
            File.Copy(Dat004.Value, dat);
            Form.LoadDat(dat);
            return dat;
        }

        public T Get<T>(string field)
        {
            return (T) typeof(MainForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public string[] Rows(string listBox)
        {
            return Get<ListBox>(listBox).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        public void Select(string listBox, int index)
        {
            Get<ListBox>(listBox).SelectedIndex = index;
        }

        /// <summary>
        /// Selects the npc with this id, then the group and the drop at these rows, as a user would.
        /// </summary>
        public void Select(int npcId, int group = -1, int drop = -1)
        {
            Select("uiListNPCs", MainForm.NpcDropFile.NpcDropData.FindIndex(n => n.NpcID == npcId));
            if (group >= 0) Select("uiListNPCsDropGroups", group);
            if (drop >= 0) Select("uiListItems", drop);
        }

        /// <summary>
        /// Brings the button's tab page to the front, then clicks it.
        /// </summary>
        public void Click(string button)
        {
            var control = Get<Button>(button);
            Control parent = control;
            while (!(parent is TabPage)) parent = parent.Parent;
            Get<TabControl>("uiTabPages").SelectedTab = (TabPage) parent;
            control.PerformClick();
            Application.DoEvents();
        }

        public void Menu(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
            Application.DoEvents();
        }

        public void Dispose()
        {
            MainForm.FileModified = false;
            Form.Dispose();
            Directory.SetCurrentDirectory(TestFiles.Bin);
        }
    }
}
