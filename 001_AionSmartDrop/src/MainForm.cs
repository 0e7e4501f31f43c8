/*
 * Loads a binary drop file into the static NpcDropFile and shows its NPCs, their drop groups and
 * each group's drops in three chained lists, writing every field edit straight into the selected
 * objects. Selection flows down: picking an NPC refills groups, picking a group refills drops,
 * picking a drop fills the item fields. Row indexes must equal positions in the backing lists, so
 * each add or remove touches both. DontReactOnChanges is raised while code fills controls so
 * handlers do not write back. Separate binary files map NPC and item ids to names, which can also
 * be fetched from a web page.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using AionSmartDrop.AionGame;
using AionSmartDrop.Localization;
using AionSmartDrop.Properties;

namespace AionSmartDrop {
  public partial class MainForm : Form {
    
    /// <summary>
    /// Set by the drop edit handlers and cleared by LoadDat, Save and SaveAs; OfferSaving asks only
    /// while it is true. Name edits do not set it, since names are kept in separate files.
    /// </summary>
    public static bool FileModified = false;
    /// <summary>
    /// True only after a successful LoadDat; while false, Save goes to SaveAs, because
    /// NpcDropFile.FileName is written to only after a load.
    /// </summary>
    public static bool FileLoaded = false;

    
    /// <summary>
    /// English UI strings, used for the status text and the unsaved-changes prompt.
    /// </summary>
    public static ProgramLanguageDB lang = ProgramLanguageDB.GetEnglish();

    /// <summary>
    /// The open document; LoadDat loads into this same instance.
    /// </summary>
    public static NpcDropFile NpcDropFile = new NpcDropFile();
    /// <summary>
    /// Selection state shared by the handlers. CurrentNpcId, CurrentDropGroupId and CurrentDropId
    /// are row indexes in the three lists and equal positions in NpcDropData, DropGroups and Items,
    /// not game ids.
    /// </summary>
    internal static NpcDrop CurrentNpcDrop;
    internal static int CurrentNpcId;
    internal static DropGroup CurrentDropGroup;
    internal static int CurrentDropGroupId;
    internal static Drop CurrentDrop;
    internal static int CurrentDropId;

    /// <summary>
    /// Loaded in MainForm_Load and saved when the form closes.
    /// </summary>
    public static Settings MySettings = new Settings();

    /// <summary>
    /// Raised while code writes controls; most change handlers return at once when it is set, so a
    /// reload neither writes values back nor sets FileModified.
    /// </summary>
    internal bool DontReactOnChanges = false;

    /// <summary>
    /// Maps NPC id to name; LoadNpcNames fills it, ReloadNpcList copies entries onto NpcDrop.Name,
    /// and the inline name box and button10 add or overwrite entries.
    /// </summary>
    public static Dictionary<int, string> NpcNames = new Dictionary<int, string>();

    public MainForm() {
      InitializeComponent();
    }

    private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
      Close();
    }

    /// <summary>
    /// Returns Yes when there is nothing to save or the user chose to save, No when changes are to
    /// be dropped, and Cancel to stop; the open and close paths act only on Cancel.
    /// </summary>
    private DialogResult OfferSaving() {
      if (!FileModified) {
        return DialogResult.Yes;
      }

      var result = MessageBox.Show(lang.UI_MsgBodyUnsaved, lang.UI_MsgTitleUnsaved, 
        MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
      if (result != DialogResult.Yes) {
        return result;
      }

      Save();
      return DialogResult.Yes;
    }

    /// <summary>
    /// Settings load first because the names-file paths come from them. Assigning the two path
    /// boxes fires their TextChanged handlers, which write the same paths back into MySettings. The
    /// last line sets both lookup languages to the system's two-letter code, which fires the
    /// language handlers and builds both lookup addresses.
    /// </summary>
    private void MainForm_Load(object sender, EventArgs e) {
      MySettings.Load();

      if (File.Exists(MySettings.FileNameNpcNames)) {
        LoadNpcNames(MySettings.FileNameNpcNames);
      }

      if (File.Exists(MySettings.FileNameItemNames)) {
        LoadItemNames(MySettings.FileNameItemNames);
      }

      uiInputNpcNames.Text = MySettings.FileNameNpcNames;
      uiInputItemNames.Text = MySettings.FileNameItemNames;
      uiLabelStatus.Text = lang.UI_StatusReady;
      ObtainName_LanguageItems = ObtainName_LanguageNPCs = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName;
    }

    private void fromXMLToolStripMenuItem_Click(object sender, EventArgs e) {

    }

    private void openFileDialog1_FileOk(object sender, CancelEventArgs e) {

    }

    private void openToolStripMenuItem_Click(object sender, EventArgs e) {
      if (OfferSaving() == DialogResult.Cancel) {
        return;
      }

      if (dgOpenDAT.ShowDialog() != DialogResult.OK) {
        return;
      }

      LoadDat(dgOpenDAT.FileName);
    }

    /// <summary>
    /// Both flags are cleared before loading, so a failed load leaves FileLoaded false. On success
    /// the group combo is refilled from NpcDropFile.Names in order, so a combo index equals an
    /// index into Names, which EditorNameID stores.
    /// </summary>
    public bool LoadDat(string fname) {
      FileLoaded = false;
      FileModified = false;

      try {
        NpcDropFile.Load(fname);
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString(), "Error occured");
        return false;
      }

      FileLoaded = true;
      uiCBoxDropGroup.Items.Clear();
      foreach (var group in NpcDropFile.Names) {
        uiCBoxDropGroup.Items.Add(group);
      }

      ReloadNpcList();
      return true;
    }

    /// <summary>
    /// Reuses the drop-file dialog to pick the NPC names path; the box's TextChanged then stores it
    /// in settings. Nothing is loaded until button1 is clicked.
    /// </summary>
    private void uiBtnSelectNpcNames_Click(object sender, EventArgs e) {
      if (dgOpenDAT.ShowDialog() != DialogResult.OK) {
        return;
      }

      uiInputNpcNames.Text = dgOpenDAT.FileName;
    }

    private void MainForm_FormClosing(object sender, FormClosingEventArgs e) {
      // Settings are saved before the prompt, so they are written even when the user cancels
      // closing.
      MySettings.Save();
      e.Cancel = OfferSaving() == DialogResult.Cancel;
    }

    /// <summary>
    /// Rows are added in NpcDropData order, which keeps each row index equal to the data index the
    /// other handlers use. NPCs without a names entry keep the name they already have.
    /// </summary>
    public void ReloadNpcList() {
      uiListNPCs.Items.Clear();
      foreach (var npc in NpcDropFile.NpcDropData) {
        string result;
        if (NpcNames.TryGetValue(npc.NpcID, out result)) {
          npc.Name = result;
        }
        uiListNPCs.Items.Add(npc);
      }
    }

    private void button1_Click(object sender, EventArgs e) {
      if (LoadNpcNames(MySettings.FileNameNpcNames)) {
          ReloadNpcList();
      }
    }

    /// <summary>
    /// Reads a little-endian layout: an Int32 count, then per entry an Int32 id, a UInt16 byte
    /// length and that many UTF-8 bytes. Example: id 5 named "Ab" is 05 00 00 00, 02 00, 41 62.
    /// NpcNames is cleared only after the count is read; a short file or a repeated id throws,
    /// ending in the message box and false with the entries read so far kept.
    /// </summary>
    public bool LoadNpcNames(string fname) {
      try {
        var data = File.ReadAllBytes(fname);
        var stream = new MemoryStream(data);
        var reader = new BinaryReader(stream);
        var count = reader.ReadInt32();
        NpcNames.Clear();

        for (int i = 0; i < count; i++) {
          var key = reader.ReadInt32();
          var len = reader.ReadUInt16();
          var str = Encoding.UTF8.GetString(reader.ReadBytes(len));
          NpcNames.Add(key, str);
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString(), "Error occured");
        return false;
      }

      return true;
    }

    private void uiInputNpcNames_TextChanged(object sender, EventArgs e) {
      MySettings.FileNameNpcNames = uiInputNpcNames.Text;
    }

    /// <summary>
    /// Selects the row FilterNames returns; -1 clears the selection, which disables the NPC group
    /// box through the selection handler.
    /// </summary>
    private void uiInputSearch_TextChanged(object sender, EventArgs e) {
      int res = FilterNames(uiInputSearch.Text);
      uiListNPCs.SelectedIndex = res;
    }

    /// <summary>
    /// Walks NpcNames in dictionary order and, for each name starting with s (case-sensitive,
    /// current culture), scans NpcDropData for that id and returns the first hit's index. The
    /// result is the first matching name that has drop data, not the first matching row; an empty s
    /// matches every name.
    /// </summary>
    public int FilterNames(string s) {
      foreach (var npc in NpcNames.Where(npc => npc.Value.StartsWith(s))) {
          for (int i = 0; i < NpcDropFile.NpcDropData.Count; i++) {
              var dr = NpcDropFile.NpcDropData[i];
              if (dr.NpcID == npc.Key) {
                  return i;
              }
          }
      }

      return -1; // not found
    }

    private void uiListNPCs_SelectedIndexChanged(object sender, EventArgs e) {
      var curSel = uiListNPCs.SelectedIndex;
      if (curSel < 0) {
        uiGroupBoxNPC.Enabled = false;
        return;
      }

      uiGroupBoxNPC.Enabled = true;
      // The row index is used directly as the index into NpcDropData; the group editor stays
      // disabled until a group is picked.
      CurrentNpcId = curSel;
      CurrentNpcDrop = NpcDropFile.NpcDropData[CurrentNpcId];
      ReloadNpcDropGroupsList();

      uiGroupBoxDropGroup.Enabled = false;
      uiNumAddNpcID.Value = CurrentNpcDrop.NpcID;
    }

    public void ReloadNpcDropGroupsList() {
      uiListNPCsDropGroups.Items.Clear();
      foreach (var dg in CurrentNpcDrop.DropGroups) {
        uiListNPCsDropGroups.Items.Add(dg);
      }
      // Leaves no group selected; callers that need one reselect it, as button2_Click and
      // button5_Click do.
      uiListNPCsDropGroups.SelectedIndex = -1;
    }

    private void uiListNPCsDropGroups_SelectedIndexChanged(object sender, EventArgs e) {
      var curSel = uiListNPCsDropGroups.SelectedIndex;
      if (curSel < 0) {
        uiGroupBoxDropGroup.Enabled = false;
        return;
      }

      uiGroupBoxDropGroup.Enabled = true;
      // Indexes CurrentNpcDrop.DropGroups; the item box stays disabled until a drop is picked.
      CurrentDropGroupId = curSel;
      CurrentDropGroup = CurrentNpcDrop.DropGroups[CurrentDropGroupId];
      ReloadDropGroupItemsList();

      uiGroupBoxItem.Enabled = false;
    }

    public void ReloadDropGroupItemsList() {
      // If this changes the combo selection, its SelectedIndexChanged handler runs and writes the
      // name back into the group; the guard keeps it from setting FileModified.
      DontReactOnChanges = true;
      uiCBoxDropGroup.SelectedItem = CurrentDropGroup.GroupName;
      uiListItems.Items.Clear();
      foreach (var drop in CurrentDropGroup.Items) {
        uiListItems.Items.Add(drop);
      }
      // No drop is selected after a refill, so callers that need one set uiListItems.SelectedIndex
      // afterwards.
      uiListItems.SelectedIndex = -1;

      // flags
      if (CurrentDropGroup.Race == Race.ASMODIANS) {
        uiRBAsmodians.Checked = true;
      }
      else if (CurrentDropGroup.Race == Race.ELYOS) {
        uiRBElyos.Checked = true;
      }
      else {
        uiRBAnyRace.Checked = true;
      }

      uiFlagDGUseCategory.Checked = CurrentDropGroup.UseCategory;
      DontReactOnChanges = false;
    }

    private void uiListItems_SelectedIndexChanged(object sender, EventArgs e) {
      var curSel = uiListItems.SelectedIndex;
      if (curSel < 0) {
        uiGroupBoxItem.Enabled = false;
        return;
      }

      uiGroupBoxItem.Enabled = true;
      CurrentDropId = curSel;
      CurrentDrop = CurrentDropGroup.Items[CurrentDropId];
      ReloadItemData();
      // The add field is preset to this drop's EditorID so button5 can add the same entry to
      // another group.
      uiNumDropIdAdd.Value = CurrentDrop.EditorID;
    }

    private void ReloadItemData() {
      DontReactOnChanges = true; // do not change other controls, because of event (below)
      // Every value must fit its control's range, since NumericUpDown.Value throws outside Minimum
      // to Maximum; a MinAmount of 0 against the minimum of 1 would throw.
      uiNumItemEditorId.Value = (decimal)CurrentDrop.EditorID;
      uiNumItemID.Value = (decimal)CurrentDrop.ItemId;
      uiInputItemSearchName.Text = ItemNames.GetName(CurrentDrop.ItemId);
      uiNumItemMinDrop.Value = (decimal)CurrentDrop.MinAmount;
      uiNumItemMaxDrop.Value = (decimal)CurrentDrop.MaxAmount;
      uiNumItemChance.Value = (decimal)CurrentDrop.Chance;
      uiFlagEachMember.Checked = CurrentDrop.EachMember;
      uiFlagNoReduce.Checked = CurrentDrop.NoReduce;
      DontReactOnChanges = false;
    }

    /// <summary>
    /// Seven, the length of the tag the fetched title line starts with; the name parsers drop that
    /// many leading characters.
    /// </summary>
    private static int titlelen = "<title>".Length;

    private void button4_Click(object sender, EventArgs e) {
      if (dgOpenDAT.ShowDialog() != DialogResult.OK) {
        return;
      }

      uiInputItemNames.Text = dgOpenDAT.FileName;
    }

    private void button3_Click(object sender, EventArgs e) {
      LoadItemNames(MySettings.FileNameItemNames);
    }

    /// <summary>
    /// Same layout as LoadNpcNames. Each list row is added right after its SetName, so rows follow
    /// the order names were set; GetItemId, SetItemName and button6_Click map rows to ids by that
    /// order. Dictionary and list are cleared after the count is read, so a failure midway leaves a
    /// partial set.
    /// </summary>
    public bool LoadItemNames(string fname) {
      try {
        var data = File.ReadAllBytes(fname);
        var stream = new MemoryStream(data);
        var reader = new BinaryReader(stream);
        var count = reader.ReadInt32();
        ItemNames.Names.Clear();
        uiListItemNames.Items.Clear();

        for (int i = 0; i < count; i++) {
          var key = reader.ReadInt32();
          var len = reader.ReadUInt16();
          var str = Encoding.UTF8.GetString(reader.ReadBytes(len));
          ItemNames.SetName(key, str);
          uiListItemNames.Items.Add(String.Format("[id: {0}] {1}", key, str));
        }
      }
      catch (Exception ex) {
        MessageBox.Show(ex.ToString(), "Error occured");
        return false;
      }
      return true;
    }

    private void uiInputItemNames_TextChanged(object sender, EventArgs e) {
      MySettings.FileNameItemNames = uiInputItemNames.Text;
    }

    private void uiNumItemID_ValueChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }

      CurrentDrop.ItemId = (int)uiNumItemID.Value;
      // The guard stops uiInputItemSearchName_TextChanged from looking the shown name up and
      // reapplying it.
      DontReactOnChanges = true;
      uiInputItemSearchName.Text = ItemNames.GetName(CurrentDrop.ItemId);
      DontReactOnChanges = false;
      MainForm.FileModified = true;
    }

    private void uiInputItemSearchName_TextChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }

      // Only an exact, case-insensitive match is taken, the first found; partial text matches
      // nothing, so the id changes once the whole name is typed. ReloadItemData then shows the new
      // id under the guard.
      var nameToSearch = uiInputItemSearchName.Text;
      foreach (var iItemName in ItemNames.Names) {
        if (iItemName.Value.Equals(nameToSearch, StringComparison.InvariantCultureIgnoreCase)) {
          CurrentDrop.ItemId = iItemName.Key;
          ReloadItemData();
          MainForm.FileModified = true;
          break;
        }
      }
    }

    private void button2_Click(object sender, EventArgs e) {
      // Order: add the drop, rebuild the group list and reselect the group so its drops reload,
      // then select the new row, making it CurrentDrop. Its EditorID is the file-wide Items count
      // taken just before appending, so it equals its index there: with 12 items it gets 12. The
      // second ReloadItemData shows that id, set after the selection handler filled the fields.
      var oldIndex = CurrentDropGroup.Items.Count;
      var newDrop = new Drop(CurrentNpcDrop.NpcID, 0, 1, 1, 100, false, false);
      CurrentDropGroup.Items.Add(newDrop);
      ReloadNpcDropGroupsList();
      uiListNPCsDropGroups.SelectedIndex = CurrentDropGroupId;
      ReloadDropGroupItemsList();
      uiListItems.SelectedIndex = oldIndex;
      newDrop.EditorID = NpcDropFile.Items.Count;
      NpcDropFile.Items.Add(newDrop);
      ReloadItemData();
      MainForm.FileModified = true;
    }

    private void uiNumItemEditorId_ValueChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }

      // The number is an index into NpcDropFile.Items; that entry takes the current slot in place
      // of the drop shown, and values outside 0 to Count-1 are ignored. The list is rebuilt and
      // the same row reselected so the fields show the new entry.
      var editorToSel = (int)uiNumItemEditorId.Value;
      if (editorToSel < 0 || editorToSel >= NpcDropFile.Items.Count) {
        return;
      }

      CurrentDropGroup.Items.RemoveAt(CurrentDropId);
      CurrentDropGroup.Items.Insert(CurrentDropId, NpcDropFile.Items[editorToSel]);
      ReloadDropGroupItemsList();
      uiListItems.SelectedIndex = CurrentDropId;
      ReloadItemData();
      MainForm.FileModified = true;
    }

    private void button5_Click(object sender, EventArgs e) {
      // Appends the entry at that index of NpcDropFile.Items to the current group, with the same
      // rebuild-and-reselect order as button2_Click, selecting the new last row.
      var editorToAdd = (int)uiNumDropIdAdd.Value;
      if (editorToAdd < 0 || editorToAdd >= NpcDropFile.Items.Count) {
        return;
      }
      var drop = NpcDropFile.Items[editorToAdd];
      CurrentDropGroup.Items.Add(drop);
      ReloadNpcDropGroupsList();
      uiListNPCsDropGroups.SelectedIndex = CurrentDropGroupId;
      ReloadDropGroupItemsList();
      uiListItems.SelectedIndex = uiListItems.Items.Count - 1;
      drop.EditorID = editorToAdd;
      ReloadItemData();
      MainForm.FileModified = true;
    }

    public void ReloadCurrentItemData() {
      // Reassigning the row makes the ListBox redraw it with the object's current text after a
      // field edit.
      uiListItems.Items[CurrentDropId] = CurrentDrop;
    }

    public void ReloadCurrentDropGroup() {
      uiListNPCsDropGroups.Items[CurrentDropGroupId] = CurrentDropGroup;
    }

    private void uiCBoxDropGroup_SelectedIndexChanged(object sender, EventArgs e) {
      // EditorNameID stores the combo index, which matches the Names index because LoadDat filled
      // the combo in that order. This also runs during ReloadDropGroupItemsList, where it writes
      // the same name back and only the FileModified update is skipped.
      CurrentDropGroup.EditorNameID = uiCBoxDropGroup.SelectedIndex;
      CurrentDropGroup.GroupName = (string)uiCBoxDropGroup.SelectedItem;
      ReloadCurrentDropGroup();
      if (!DontReactOnChanges) {
        MainForm.FileModified = true;
      }
    }

    private void uiNumItemMinDrop_ValueChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      CurrentDrop.MinAmount = (int)uiNumItemMinDrop.Value;
      ReloadCurrentItemData();
      MainForm.FileModified = true;
    }

    private void uiNumItemMaxDrop_ValueChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      CurrentDrop.MaxAmount = (int)uiNumItemMaxDrop.Value;
      ReloadCurrentItemData();
      MainForm.FileModified = true;
    }

    private void uiNumItemChance_ValueChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      // The decimal is narrowed to float for storage; three decimals such as 0.125 survive the
      // cast.
      CurrentDrop.Chance = (float)uiNumItemChance.Value;
      ReloadCurrentItemData();
      MainForm.FileModified = true;
    }

    private void uiFlagEachMember_CheckedChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      CurrentDrop.EachMember = uiFlagEachMember.Checked;
      MainForm.FileModified = true;
    }

    private void uiFlagNoReduce_CheckedChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      CurrentDrop.NoReduce = uiFlagNoReduce.Checked;
      MainForm.FileModified = true;
    }

    private void uiFlagDGUseCategory_CheckedChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      CurrentDropGroup.UseCategory = uiFlagDGUseCategory.Checked;
      MainForm.FileModified = true;
    }

    private void uiRBAnyRace_CheckedChanged(object sender, EventArgs e) {
      // Shared by all three race buttons. One click changes two buttons and raises this for each;
      // the race is derived from which button is checked, so the first call applies the change and
      // later calls find it unchanged and return.
      var lastRace = CurrentDropGroup.Race;
      var newRace = Race.PC_ALL;
      if (uiRBAsmodians.Checked) {
        newRace = Race.ASMODIANS;
      }
      else if (uiRBElyos.Checked) {
        newRace = Race.ELYOS;
      }
      if (lastRace == newRace) {
        return;
      }
      MainForm.FileModified = true;
      CurrentDropGroup.Race = newRace;
      ReloadCurrentDropGroup();
    }

    private void uiButtonLootGroupNpcAdd_Click(object sender, EventArgs e) {
      // The new group takes the first entry of NpcDropFile.Names, so index 0 must exist there. Its
      // row index is the old count, which is selected so the group opens for editing.
      var newGroup = new DropGroup("???", Race.PC_ALL, true, null);
      var oldIndex = CurrentNpcDrop.DropGroups.Count;
      CurrentNpcDrop.DropGroups.Add(newGroup);
      newGroup.EditorNameID = 0;
      newGroup.GroupName = NpcDropFile.Names[newGroup.EditorNameID];
      ReloadNpcDropGroupsList();
      uiListNPCsDropGroups.SelectedIndex = oldIndex;
      MainForm.FileModified = true;
    }

    private void uiBtnNpcAdd_Click(object sender, EventArgs e) {
      // A duplicate id selects the existing NPC and stops. A new NPC goes to the end of both
      // NpcDropData and the list, keeping row and data indexes aligned, then is selected.
      var id = (int) uiNumAddNpcID.Value;
      var count = -1;
      foreach (var npc in NpcDropFile.NpcDropData) {
        count++;
        if (npc.NpcID == id) {
          uiListNPCs.SelectedIndex = count;
          MessageBox.Show("That npc id is already used!", "Cannot add");
          return;
        }
      }

      var newNpc = new NpcDrop(new List<DropGroup>(), id);
      NpcDropFile.NpcDropData.Add(newNpc);
      uiListNPCs.Items.Add(newNpc);
      uiListNPCs.SelectedIndex = uiListNPCs.Items.Count - 1;
      MainForm.FileModified = true;
    }

    private void saveToolStripMenuItem_Click(object sender, EventArgs e) {
      Save();
    }

    private void saveAsToolStripMenuItem_Click(object sender, EventArgs e) {
      SaveAs();
    }

    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e) {
      // Cancelled without a selected NPC; otherwise the name box is filled under the guard so the
      // fill is not taken as an edit.
      if (uiListNPCs.SelectedIndex < 0) {
        e.Cancel = true;
        return;
      }

      DontReactOnChanges = true;
      uiContextNpcName.Text = CurrentNpcDrop.Name;
      DontReactOnChanges = false;
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e) {
      // Removes the same index from data and list to keep them aligned.
      NpcDropFile.NpcDropData.RemoveAt(CurrentNpcId);
      uiListNPCs.Items.RemoveAt(CurrentNpcId);
      MainForm.FileModified = true;
    }

    private void uiContextNpcName_TextChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      // Each keystroke renames the NPC and updates NpcNames, adding the id if new; the names file
      // is written only by button7_Click, and FileModified is left as is.
      CurrentNpcDrop.Name = uiContextNpcName.Text;
      if (NpcNames.ContainsKey(CurrentNpcDrop.NpcID)) {
        NpcNames[CurrentNpcDrop.NpcID] = uiContextNpcName.Text;
      } else {
        NpcNames.Add(CurrentNpcDrop.NpcID, uiContextNpcName.Text);
      }
      uiListNPCs.Items[CurrentNpcId] = CurrentNpcDrop;
    }

    private void uiContextNpcName_Enter(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }
      // Repeats the TextChanged update when the box gains focus.
      CurrentNpcDrop.Name = uiContextNpcName.Text;
      if (NpcNames.ContainsKey(CurrentNpcDrop.NpcID)) {
        NpcNames[CurrentNpcDrop.NpcID] = uiContextNpcName.Text;
      } else {
        NpcNames.Add(CurrentNpcDrop.NpcID, uiContextNpcName.Text);
      }
      uiListNPCs.Items[CurrentNpcId] = CurrentNpcDrop;
    }

    private void uiListNPCs_MouseDown(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }
      // A right click selects the row under the cursor first, so the context menu acts on that
      // row; IndexFromPoint gives -1 off any row.
      var index = uiListNPCs.IndexFromPoint(e.X, e.Y);
      if (index != -1) {
        uiListNPCs.SetSelected(index, true);
      }
    }

    public void Save() {
      // Does nothing when unchanged. Without a loaded file it defers to SaveAs; otherwise it
      // writes back to NpcDropFile.FileName.
      if (!FileModified) {
        return;
      }

      if (!FileLoaded) {
        SaveAs();
        return;
      }

      NpcDropFile.Save(NpcDropFile.FileName);
      FileModified = false;

    }

    public void SaveAs() {
      if (dgSaveDAT.ShowDialog() != DialogResult.OK) {
        return;
      }

      // FileLoaded is not set here, so after saving an unloaded document each later Save asks for
      // a path again.
      NpcDropFile.Save(dgSaveDAT.FileName);
      FileModified = false;
    }

    private void toolStripButton1_Click(object sender, EventArgs e) {
      // Only offers to save pending changes; the result is ignored and the document stays loaded.
      OfferSaving();
    }

    private void button7_Click(object sender, EventArgs e) {
      try {
        // The NPC file is written first; if it throws, the item file is not written.
        SaveNamesNPCs();
        SaveNamesItems();
      }
      catch (Exception ex) {
        MessageBox.Show("Please, specify correct filenames at Settings,\n an exception has been raised, while saving:\n" + ex, "Error");
      }
    }

    public void SaveNamesNPCs() {
      // Writes the layout LoadNpcNames reads: Int32 count, then per entry Int32 id, UInt16 byte
      // length and UTF-8 bytes. The StreamWriter opens and truncates the file; the bytes go
      // through a BinaryWriter on its stream, and closing the StreamWriter closes that stream.
      var writer = new StreamWriter(MySettings.FileNameNpcNames, false, Encoding.UTF8);

      var binaryWriter = new BinaryWriter(writer.BaseStream);
      binaryWriter.Write(NpcNames.Count);
      foreach (var npcName in NpcNames) {
        binaryWriter.Write(npcName.Key);
        var bts = Encoding.UTF8.GetBytes(npcName.Value);
        binaryWriter.Write((ushort)bts.Length);
        binaryWriter.Write(bts);
      }

      writer.Close();
    }

    public void SaveNamesItems() {
      // Same layout for ItemNames.Names, in its enumeration order, which the list rows also
      // follow.
      var writer = new StreamWriter(MySettings.FileNameItemNames, false, Encoding.UTF8);

      var binaryWriter = new BinaryWriter(writer.BaseStream);
      binaryWriter.Write(ItemNames.Names.Count);
      foreach (var npcName in ItemNames.Names) {
        binaryWriter.Write(npcName.Key);
        var bts = Encoding.UTF8.GetBytes(npcName.Value);
        binaryWriter.Write((ushort)bts.Length);
        binaryWriter.Write(bts);
      }

      writer.Close();
    }

    private void uiListNPCsDropGroups_MouseDown(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }
      var index = uiListNPCsDropGroups.IndexFromPoint(e.X, e.Y);
      if (index != -1) {
        uiListNPCsDropGroups.SetSelected(index, true);
      }
    }

    private void uiContextButtonRemoveDG_Click(object sender, EventArgs e) {
      // Removes the same index from the NPC's DropGroups and from the list.
      CurrentNpcDrop.DropGroups.RemoveAt(CurrentDropGroupId);
      uiListNPCsDropGroups.Items.RemoveAt(CurrentDropGroupId);
      MainForm.FileModified = true;
    }

    private void uiCM_dropGroups_Opening(object sender, CancelEventArgs e) {
      // Cancelled when no group row is selected, since removal uses CurrentDropGroupId.
      if (uiListNPCsDropGroups.SelectedIndex < 0) {
        e.Cancel = true;
        return;
      }
    }

    private void contextMenuStrip1_Opening_1(object sender, CancelEventArgs e) {
      if (uiListItems.SelectedIndex < 0) {
        e.Cancel = true;
      }
    }

    private void uiListItems_MouseDown(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }
      var index = uiListItems.IndexFromPoint(e.X, e.Y);
      if (index != -1) {
        uiListItems.SetSelected(index, true);
      }
    }

    private void uiContextButton_RemoveItemDrop_Click(object sender, EventArgs e) {
      // Removes the entry from this group only; NpcDropFile.Items keeps it, so it can be added
      // again by its editor id.
      CurrentDropGroup.Items.RemoveAt(CurrentDropId);
      uiListItems.Items.RemoveAt(CurrentDropId);
      MainForm.FileModified = true;
    }

    private void aboutProgramToolStripMenuItem_Click(object sender, EventArgs e) {
      var box = new AboutBox();
      box.ShowDialog();
    }

    private void uiListItemNames_SelectedIndexChanged(object sender, EventArgs e) {
      // The guard keeps the name box's TextChanged from renaming while the fields are filled;
      // setting uiNumSelectedID still rebuilds the lookup address. GetItemId turns the row index
      // into an id.
      DontReactOnChanges = true;
      var selID = uiListItemNames.SelectedIndex;
      uiGroupBoxSelectedId.Enabled = selID > -1;
      if (!uiGroupBoxSelectedId.Enabled) {
        DontReactOnChanges = false;
        return;
      }

      var itemId = GetItemId(selID);
      uiNumSelectedID.Value = itemId;
      uiItemName.Text = ItemNames.GetName(itemId);

      DontReactOnChanges = false;

    }

    private void uiItemName_TextChanged(object sender, EventArgs e) {
      if (DontReactOnChanges) {
        return;
      }

      // Each keystroke renames the selected id in ItemNames and in its list row.
      var itemId = (int) uiNumSelectedID.Value;
      SetItemName(itemId, uiItemName.Text);
    }

    private void uiLangItem_TextChanged(object sender, EventArgs e) {
      UpdateURL_Items();
    }

    /// <summary>
    /// Wrappers over the lookup controls; setting an id assigns NumericUpDown.Value, which throws
    /// outside the control's range.
    /// </summary>
    public string ObtainName_LanguageItems {
      get { return uiLangItem.Text; }
      set { uiLangItem.Text = value; }
    }

    public int ObtainName_NPCId {
      get { return (int) uiNumNpcID_Obtain.Value; }
      set { uiNumNpcID_Obtain.Value = value; }
    }

    public string ObtainName_LanguageNPCs {
      get { return uiLangNpc.Text; }
      set { uiLangNpc.Text = value; }
    }

    public int ObtainName_ItemId {
      get { return (int) uiNumSelectedID.Value; }
      set { uiNumSelectedID.Value = value; }
    }

    public void UpdateURL_Items() {
      // Builds the lookup page path with the language first and the item id second; refreshed from
      // the language box and the selected-id field.
      uiURL_Items.Text = String.Format("http://aiondatabase.net/{1}/item/{0}/", ObtainName_ItemId, ObtainName_LanguageItems);
    }

    public void UpdateURL_NPCs() {
       uiURL_npcs.Text = String.Format("http://aiondatabase.net/{1}/npc/{0}/", ObtainName_NPCId, ObtainName_LanguageNPCs);
    }

    private void button9_Click(object sender, EventArgs e) {
      SetItemName((int) uiNumSelectedID.Value, uiResult_Items.Text);
    }

    public void SetItemName(int itemId, string value) {
      // Finds the row by counting dictionary entries up to the id, relying on rows following
      // enumeration order: with ids enumerated 10, 20, 30, id 30 is row 2. An id not in the
      // dictionary updates no row, and SetName is still called.
      var num = 0;
      foreach (var name in ItemNames.Names) {
        if (itemId != name.Key) {
          num++;
          continue;
        }
        
        uiListItemNames.Items[num] = String.Format("[id: {0}] {1}", itemId, value);
        break;
      }

      ItemNames.SetName(itemId, value);
    }

    public int GetItemId(int selId) {
      // Inverse of that walk: the key at position selId, or -1 when selId is past the end.
      var num = 0;
      foreach (var name in ItemNames.Names) {
        if (num == selId) {
          return name.Key;
        }
        num++;
      }
      return -1;
    }

    /// <summary>
    /// Set when a fetch starts and cleared on every exit of its completion handler; timer1_Tick
    /// reads them to show progress and disable the fetch buttons.
    /// </summary>
    internal bool loadingNpcs, loadingItems;

    private void button8_Click(object sender, EventArgs e) {
      loadingItems = true;
      // WebClient raises DownloadStringCompleted through the synchronization context of the
      // starting thread, so ObtainItemName runs on the UI thread and can touch controls.
      var web = new WebClient();
      web.Encoding = Encoding.UTF8;
      web.DownloadStringCompleted += ObtainItemName;
      web.DownloadStringAsync(new Uri(uiURL_Items.Text));
    }

    private void ObtainItemName(object sender, DownloadStringCompletedEventArgs e) {
      if (e.Error != null) {
        MessageBox.Show(e.Error.ToString(), "Exception while loading file");
        loadingItems = false;
        return;
      }

      // The name is taken from the fourth line of the page. Fewer than four lines, or a fourth line
      // without the title and " - Aion", yields "<error> 0".
      var source = e.Result.Split('\n');
      var res = "<error> 0";
      if (source.Length < 4 || source[3].IndexOf(" - Aion", StringComparison.Ordinal) < titlelen) {
        uiResult_Items.Text = (res);
        loadingItems = false;
        return;
      }

      var str = source[3];

      // Example: a fourth line of "<title>Ring" followed by the marker. Removing seven characters
      // leaves "Ring" plus the marker, and cutting at the marker leaves "Ring". The seven
      // characters are dropped whether or not they are the tag; the earlier check keeps the marker
      // index at zero or more here.
      str = str.Remove(0, titlelen);
      var ind = str.IndexOf(" - Aion", StringComparison.Ordinal);
      str = str.Remove(ind);
      // A blank title clears the result box rather than showing the error text.
      if (String.IsNullOrWhiteSpace(str)) {
        uiResult_Items.Text = ("");
        loadingItems = false;
        return;
      }

      res = str;
      uiResult_Items.Text = (res);
      loadingItems = false;
    }

    /// <summary>
    /// Same parsing as ObtainItemName, writing to the NPC result box and clearing loadingNpcs.
    /// </summary>
    private void ObtainNpcName(object sender, DownloadStringCompletedEventArgs e) {
      if (e.Error != null) {
        MessageBox.Show(e.Error.ToString(), "Exception while loading file");
        loadingNpcs = false;
        return;
      }

      var source = e.Result.Split('\n');
      var res = "<error> 0";
      if (source.Length < 4 || source[3].IndexOf(" - Aion", StringComparison.Ordinal) < titlelen) {
        uiResult_npcs.Text = (res);
        loadingNpcs = false;
        return;
      }

      var str = source[3];

      str = str.Remove(0, titlelen);
      var ind = str.IndexOf(" - Aion", StringComparison.Ordinal);
      str = str.Remove(ind);
      if (String.IsNullOrWhiteSpace(str)) {
        uiResult_npcs.Text = ("");
        loadingNpcs = false;
        return;
      }

      res = str;
      uiResult_npcs.Text = (res);
      loadingNpcs = false;
    }

    private void uiLangNpc_TextChanged(object sender, EventArgs e) {
      UpdateURL_NPCs();
    }

    private void uiNumNpcID_Obtain_ValueChanged(object sender, EventArgs e) {
      UpdateURL_NPCs();
    }

    private void button11_Click(object sender, EventArgs e) {
      // Starts the NPC page download, completed by ObtainNpcName.
      loadingNpcs = true;
      var web = new WebClient();
      web.Encoding = Encoding.UTF8;
      web.DownloadStringCompleted += ObtainNpcName;
      web.DownloadStringAsync(new Uri(uiURL_npcs.Text));
    }

    private void button10_Click(object sender, EventArgs e) {
      // Stores the fetched text as the name for the id, overwriting any existing one, and renames
      // the matching NPC row if the drop file has that id.
      if (NpcNames.ContainsKey(ObtainName_NPCId)) {
        NpcNames[ObtainName_NPCId] = uiResult_npcs.Text;
      } else {
        NpcNames.Add(ObtainName_NPCId, uiResult_npcs.Text);
      }

      var npcSelId = NpcDropFile.NpcDropData.FindIndex(npc => npc.NpcID == ObtainName_NPCId);

      if (npcSelId < 0) {
        return;
      }

      var npcData = NpcDropFile.NpcDropData[npcSelId];
      npcData.Name = uiResult_npcs.Text;
      uiListNPCs.Items[npcSelId] = npcData;
    }

    private void timer1_Tick(object sender, EventArgs e) {
      uiProgressNPCs.Visible = loadingNpcs;
      uiProgressItems.Visible = loadingItems;
      button11.Enabled = !loadingNpcs;
      button8.Enabled = !loadingItems;

      // With Step 1 each 20 ms tick adds one while loading, and values of 100 or more wrap to 0,
      // so the bar sweeps until the flag clears. The fetch buttons stay disabled meanwhile, so no
      // new fetch of that kind starts from them.
      if (loadingNpcs) {
        uiProgressNPCs.PerformStep();
      }

      if (loadingItems) {
        uiProgressItems.PerformStep();
      }

      if (uiProgressItems.Value >= 100) {
        uiProgressItems.Value = 0;
      }

      if (uiProgressNPCs.Value >= 100) {
        uiProgressNPCs.Value = 0;
      }
    }

    private void obtainNameFromDbToolStripMenuItem_Click(object sender, EventArgs e) {
      // Skipped while an NPC fetch runs. The names tab is selected first because PerformClick
      // raises Click only when the button can be selected, which needs it visible. Setting the id
      // fires the id field's handler and rebuilds the address before the fetch starts.
      if (!button11.Enabled) {
        return;
      }
      uiTabPages.SelectedTab = uiPageNamesDB;
      ObtainName_NPCId = CurrentNpcDrop.NpcID;
      button11.PerformClick();
    }

    private void contextMenuStrip1_Opening_2(object sender, CancelEventArgs e) {

    }

    private void uiListItemNames_MouseDown(object sender, MouseEventArgs e) {
      if (e.Button != MouseButtons.Right) {
        return;
      }
      // A right click selects the row under the cursor so removal targets it.
      var index = uiListItemNames.IndexFromPoint(e.X, e.Y);
      if (index != -1) {
        uiListItemNames.SetSelected(index, true);
      }
    }

    /// <summary>
    /// The neighbouring row is selected before the old row is removed, so the edit fields show a
    /// valid entry, or none once the last row is gone. Without a selected row nothing is removed.
    /// </summary>
    private void removeToolStripMenuItem_Click(object sender, EventArgs e) {
      var index = uiListItemNames.SelectedIndex;
      if (index < 0) {
        return;
      }
      // The id is read before the selection moves, because the selection handler rewrites
      // uiNumSelectedID with the neighbour's id.
      var itemId = (int)uiNumSelectedID.Value;
      if (uiListItemNames.SelectedIndex == 0) {
        uiListItemNames.SelectedIndex = uiListItemNames.Items.Count > 1 ? 1 : -1;
      } else {
        uiListItemNames.SelectedIndex = uiListItemNames.SelectedIndex - 1;
      }
      ItemNames.Names.Remove(itemId);
      // A copy has no free slot, so a name added later is enumerated last, like its list row.
      ItemNames.Names = new Dictionary<int, string>(ItemNames.Names);
      // The saved index still names the removed row, since the selection change left the rows
      // untouched.
      uiListItemNames.Items.RemoveAt(index);
    }

    private void button6_Click(object sender, EventArgs e) {
      var itemId = (int)uiNumAddNewName4Id.Value;
      // An id that already has a name is not added again; its row, found by its position among the
      // dictionary keys, is selected instead.
      if (ItemNames.Names.ContainsKey(itemId)) {
        var index = ItemNames.Names.Keys.ToList().IndexOf(itemId);
        uiListItemNames.SelectedIndex = index;
        return;
      }

      // A new id gets the placeholder name and a row at the end, then is selected so its fields
      // can be edited.
      ItemNames.SetName(itemId, "???");
      uiListItemNames.Items.Add(String.Format("[id: {0}] {1}", itemId, "???"));
      uiListItemNames.SelectedIndex = uiListItemNames.Items.Count - 1;
    }
  }
}
