/*
 * Creates and lays out the main window: a menu strip, a tool strip, a status strip and a four-page
 * tab control holding the drop editor, a rates page, the settings page and the names page.
 * InitializeComponent builds every control, suspends layout, applies resources and event wiring,
 * then resumes layout, so nothing is measured while half built. Each event line hooks a control to
 * a handler in the form's other part, and several controls share one handler. The context menus
 * and the timer are created with the components container, so Dispose releases them.
 */
namespace AionSmartDrop {
  partial class MainForm {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing) {
      // components holds the four context menus and the progress timer created with it; it stays
      // null if InitializeComponent never ran, hence the check.
      if (disposing && (components != null)) {
        components.Dispose();
      }
      // Runs whether or not disposing is true, so the base form can release its window and, when
      // disposing, its child controls.
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.uiLabelStatus = new System.Windows.Forms.ToolStripStatusLabel();
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.createNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.saveAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.importToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fromXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fromSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fromDataBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.fromWebDbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toXMLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.toDataBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.aboutProgramToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.uiTabPages = new System.Windows.Forms.TabControl();
      this.uiPageDropData = new System.Windows.Forms.TabPage();
      this.button7 = new System.Windows.Forms.Button();
      this.label4 = new System.Windows.Forms.Label();
      this.uiInputSearch = new System.Windows.Forms.TextBox();
      this.uiNumAddNpcID = new System.Windows.Forms.NumericUpDown();
      this.uiBtnNpcAdd = new System.Windows.Forms.Button();
      this.uiGroupBoxNPC = new System.Windows.Forms.GroupBox();
      this.uiGroupBoxDropGroup = new System.Windows.Forms.GroupBox();
      this.button5 = new System.Windows.Forms.Button();
      this.uiNumDropIdAdd = new System.Windows.Forms.NumericUpDown();
      this.uiRBElyos = new System.Windows.Forms.RadioButton();
      this.uiCBoxDropGroup = new System.Windows.Forms.ComboBox();
      this.uiRBAsmodians = new System.Windows.Forms.RadioButton();
      this.uiRBAnyRace = new System.Windows.Forms.RadioButton();
      this.uiFlagDGUseCategory = new System.Windows.Forms.CheckBox();
      this.uiGroupBoxItem = new System.Windows.Forms.GroupBox();
      this.uiNumItemEditorId = new System.Windows.Forms.NumericUpDown();
      this.label12 = new System.Windows.Forms.Label();
      this.uiFlagNoReduce = new System.Windows.Forms.CheckBox();
      this.uiFlagEachMember = new System.Windows.Forms.CheckBox();
      this.uiNumItemChance = new System.Windows.Forms.NumericUpDown();
      this.label10 = new System.Windows.Forms.Label();
      this.uiNumItemMaxDrop = new System.Windows.Forms.NumericUpDown();
      this.label9 = new System.Windows.Forms.Label();
      this.uiNumItemMinDrop = new System.Windows.Forms.NumericUpDown();
      this.label8 = new System.Windows.Forms.Label();
      this.uiInputItemSearchName = new System.Windows.Forms.TextBox();
      this.label7 = new System.Windows.Forms.Label();
      this.uiNumItemID = new System.Windows.Forms.NumericUpDown();
      this.label6 = new System.Windows.Forms.Label();
      this.button2 = new System.Windows.Forms.Button();
      this.uiListItems = new System.Windows.Forms.ListBox();
      this.uiCM_items = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.uiContextButton_RemoveItemDrop = new System.Windows.Forms.ToolStripMenuItem();
      this.label5 = new System.Windows.Forms.Label();
      this.uiButtonLootGroupNpcAdd = new System.Windows.Forms.Button();
      this.uiListNPCsDropGroups = new System.Windows.Forms.ListBox();
      this.uiCM_dropGroups = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.uiContextButtonRemoveDG = new System.Windows.Forms.ToolStripMenuItem();
      this.label2 = new System.Windows.Forms.Label();
      this.uiListNPCs = new System.Windows.Forms.ListBox();
      this.uiCM_npcs = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.uiContextNpcName = new System.Windows.Forms.ToolStripTextBox();
      this.obtainNameFromDbToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.label1 = new System.Windows.Forms.Label();
      this.uiPageUtils = new System.Windows.Forms.TabPage();
      this.uiGroupBoxRates = new System.Windows.Forms.GroupBox();
      this.uiGroupBoxRatesData = new System.Windows.Forms.GroupBox();
      this.button16 = new System.Windows.Forms.Button();
      this.uiRateMax = new System.Windows.Forms.NumericUpDown();
      this.uiFRmax = new System.Windows.Forms.CheckBox();
      this.uiRateMin = new System.Windows.Forms.NumericUpDown();
      this.uiFRmin = new System.Windows.Forms.CheckBox();
      this.button15 = new System.Windows.Forms.Button();
      this.button14 = new System.Windows.Forms.Button();
      this.uiFlagRates_dropGroup = new System.Windows.Forms.CheckBox();
      this.uiFlagRates_npc = new System.Windows.Forms.CheckBox();
      this.uiFlagRates_item = new System.Windows.Forms.CheckBox();
      this.uiCBRates_groupName = new System.Windows.Forms.ComboBox();
      this.uiNumRates_npcID = new System.Windows.Forms.NumericUpDown();
      this.uiNumRates_itemID = new System.Windows.Forms.NumericUpDown();
      this.button13 = new System.Windows.Forms.Button();
      this.uiListRatesDrops = new System.Windows.Forms.ListBox();
      this.label22 = new System.Windows.Forms.Label();
      this.uiPageSettings = new System.Windows.Forms.TabPage();
      this.button3 = new System.Windows.Forms.Button();
      this.button4 = new System.Windows.Forms.Button();
      this.uiInputItemNames = new System.Windows.Forms.TextBox();
      this.label11 = new System.Windows.Forms.Label();
      this.button1 = new System.Windows.Forms.Button();
      this.uiBtnSelectNpcNames = new System.Windows.Forms.Button();
      this.uiInputNpcNames = new System.Windows.Forms.TextBox();
      this.label3 = new System.Windows.Forms.Label();
      this.uiPageNamesDB = new System.Windows.Forms.TabPage();
      this.button12 = new System.Windows.Forms.Button();
      this.groupBox2 = new System.Windows.Forms.GroupBox();
      this.uiProgressNPCs = new System.Windows.Forms.ProgressBar();
      this.uiNumNpcID_Obtain = new System.Windows.Forms.NumericUpDown();
      this.label21 = new System.Windows.Forms.Label();
      this.button10 = new System.Windows.Forms.Button();
      this.uiResult_npcs = new System.Windows.Forms.TextBox();
      this.label18 = new System.Windows.Forms.Label();
      this.button11 = new System.Windows.Forms.Button();
      this.uiURL_npcs = new System.Windows.Forms.TextBox();
      this.label19 = new System.Windows.Forms.Label();
      this.uiLangNpc = new System.Windows.Forms.TextBox();
      this.label20 = new System.Windows.Forms.Label();
      this.uiGroupBoxSelectedId = new System.Windows.Forms.GroupBox();
      this.groupBox1 = new System.Windows.Forms.GroupBox();
      this.uiProgressItems = new System.Windows.Forms.ProgressBar();
      this.button9 = new System.Windows.Forms.Button();
      this.uiResult_Items = new System.Windows.Forms.TextBox();
      this.uiResultLabel = new System.Windows.Forms.Label();
      this.button8 = new System.Windows.Forms.Button();
      this.uiURL_Items = new System.Windows.Forms.TextBox();
      this.label17 = new System.Windows.Forms.Label();
      this.uiLangItem = new System.Windows.Forms.TextBox();
      this.label13 = new System.Windows.Forms.Label();
      this.uiItemName = new System.Windows.Forms.TextBox();
      this.label16 = new System.Windows.Forms.Label();
      this.uiNumSelectedID = new System.Windows.Forms.NumericUpDown();
      this.label15 = new System.Windows.Forms.Label();
      this.label14 = new System.Windows.Forms.Label();
      this.uiNumAddNewName4Id = new System.Windows.Forms.NumericUpDown();
      this.button6 = new System.Windows.Forms.Button();
      this.uiListItemNames = new System.Windows.Forms.ListBox();
      this.uiCM_itemNames = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
      this.dgOpenDAT = new System.Windows.Forms.OpenFileDialog();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.dgSaveDAT = new System.Windows.Forms.SaveFileDialog();
      this.timerProgress = new System.Windows.Forms.Timer(this.components);
      this.statusStrip1.SuspendLayout();
      this.menuStrip1.SuspendLayout();
      this.uiTabPages.SuspendLayout();
      this.uiPageDropData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumAddNpcID)).BeginInit();
      this.uiGroupBoxNPC.SuspendLayout();
      this.uiGroupBoxDropGroup.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumDropIdAdd)).BeginInit();
      this.uiGroupBoxItem.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemEditorId)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemChance)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemMaxDrop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemMinDrop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemID)).BeginInit();
      this.uiCM_items.SuspendLayout();
      this.uiCM_dropGroups.SuspendLayout();
      this.uiCM_npcs.SuspendLayout();
      this.uiPageUtils.SuspendLayout();
      this.uiGroupBoxRates.SuspendLayout();
      this.uiGroupBoxRatesData.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiRateMax)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiRateMin)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumRates_npcID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumRates_itemID)).BeginInit();
      this.uiPageSettings.SuspendLayout();
      this.uiPageNamesDB.SuspendLayout();
      this.groupBox2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumNpcID_Obtain)).BeginInit();
      this.uiGroupBoxSelectedId.SuspendLayout();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumSelectedID)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumAddNewName4Id)).BeginInit();
      this.uiCM_itemNames.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // statusStrip1
      // 
      resources.ApplyResources(this.statusStrip1, "statusStrip1");
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiLabelStatus});
      this.statusStrip1.Name = "statusStrip1";
      // 
      // uiLabelStatus
      // 
      resources.ApplyResources(this.uiLabelStatus, "uiLabelStatus");
      this.uiLabelStatus.Name = "uiLabelStatus";
      // 
      // menuStrip1
      // 
      resources.ApplyResources(this.menuStrip1, "menuStrip1");
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.infoToolStripMenuItem});
      this.menuStrip1.Name = "menuStrip1";
      // 
      // fileToolStripMenuItem
      // 
      resources.ApplyResources(this.fileToolStripMenuItem, "fileToolStripMenuItem");
      this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createNewToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.saveAsToolStripMenuItem,
            this.importToolStripMenuItem,
            this.exportToolStripMenuItem,
            this.exitToolStripMenuItem});
      this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
      // 
      // createNewToolStripMenuItem
      // 
      resources.ApplyResources(this.createNewToolStripMenuItem, "createNewToolStripMenuItem");
      this.createNewToolStripMenuItem.Name = "createNewToolStripMenuItem";
      // 
      // openToolStripMenuItem
      // 
      resources.ApplyResources(this.openToolStripMenuItem, "openToolStripMenuItem");
      this.openToolStripMenuItem.Name = "openToolStripMenuItem";
      this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
      // 
      // saveToolStripMenuItem
      // 
      resources.ApplyResources(this.saveToolStripMenuItem, "saveToolStripMenuItem");
      this.saveToolStripMenuItem.Image = global::AionSmartDrop.Properties.Resources.Save_2;
      this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
      this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // saveAsToolStripMenuItem
      // 
      resources.ApplyResources(this.saveAsToolStripMenuItem, "saveAsToolStripMenuItem");
      this.saveAsToolStripMenuItem.Image = global::AionSmartDrop.Properties.Resources.Save_2;
      this.saveAsToolStripMenuItem.Name = "saveAsToolStripMenuItem";
      this.saveAsToolStripMenuItem.Click += new System.EventHandler(this.saveAsToolStripMenuItem_Click);
      // 
      // importToolStripMenuItem
      // 
      resources.ApplyResources(this.importToolStripMenuItem, "importToolStripMenuItem");
      this.importToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fromXMLToolStripMenuItem,
            this.fromSQLToolStripMenuItem,
            this.fromDataBaseToolStripMenuItem,
            this.fromWebDbToolStripMenuItem});
      this.importToolStripMenuItem.Name = "importToolStripMenuItem";
      // 
      // fromXMLToolStripMenuItem
      // 
      resources.ApplyResources(this.fromXMLToolStripMenuItem, "fromXMLToolStripMenuItem");
      this.fromXMLToolStripMenuItem.Name = "fromXMLToolStripMenuItem";
      this.fromXMLToolStripMenuItem.Click += new System.EventHandler(this.fromXMLToolStripMenuItem_Click);
      // 
      // fromSQLToolStripMenuItem
      // 
      resources.ApplyResources(this.fromSQLToolStripMenuItem, "fromSQLToolStripMenuItem");
      this.fromSQLToolStripMenuItem.Name = "fromSQLToolStripMenuItem";
      // 
      // fromDataBaseToolStripMenuItem
      // 
      resources.ApplyResources(this.fromDataBaseToolStripMenuItem, "fromDataBaseToolStripMenuItem");
      this.fromDataBaseToolStripMenuItem.Name = "fromDataBaseToolStripMenuItem";
      // 
      // fromWebDbToolStripMenuItem
      // 
      resources.ApplyResources(this.fromWebDbToolStripMenuItem, "fromWebDbToolStripMenuItem");
      this.fromWebDbToolStripMenuItem.Name = "fromWebDbToolStripMenuItem";
      // 
      // exportToolStripMenuItem
      // 
      resources.ApplyResources(this.exportToolStripMenuItem, "exportToolStripMenuItem");
      this.exportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toXMLToolStripMenuItem,
            this.toSQLToolStripMenuItem,
            this.toDataBaseToolStripMenuItem});
      this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
      // 
      // toXMLToolStripMenuItem
      // 
      resources.ApplyResources(this.toXMLToolStripMenuItem, "toXMLToolStripMenuItem");
      this.toXMLToolStripMenuItem.Name = "toXMLToolStripMenuItem";
      // 
      // toSQLToolStripMenuItem
      // 
      resources.ApplyResources(this.toSQLToolStripMenuItem, "toSQLToolStripMenuItem");
      this.toSQLToolStripMenuItem.Name = "toSQLToolStripMenuItem";
      // 
      // toDataBaseToolStripMenuItem
      // 
      resources.ApplyResources(this.toDataBaseToolStripMenuItem, "toDataBaseToolStripMenuItem");
      this.toDataBaseToolStripMenuItem.Name = "toDataBaseToolStripMenuItem";
      // 
      // exitToolStripMenuItem
      // 
      resources.ApplyResources(this.exitToolStripMenuItem, "exitToolStripMenuItem");
      this.exitToolStripMenuItem.Image = global::AionSmartDrop.Properties.Resources.Symbol_Delete_2;
      this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
      this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
      // 
      // infoToolStripMenuItem
      // 
      resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
      this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutProgramToolStripMenuItem});
      this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
      // 
      // aboutProgramToolStripMenuItem
      // 
      resources.ApplyResources(this.aboutProgramToolStripMenuItem, "aboutProgramToolStripMenuItem");
      this.aboutProgramToolStripMenuItem.Image = global::AionSmartDrop.Properties.Resources.Information;
      this.aboutProgramToolStripMenuItem.Name = "aboutProgramToolStripMenuItem";
      this.aboutProgramToolStripMenuItem.Click += new System.EventHandler(this.aboutProgramToolStripMenuItem_Click);
      // 
      // uiTabPages
      // 
      resources.ApplyResources(this.uiTabPages, "uiTabPages");
      this.uiTabPages.Controls.Add(this.uiPageDropData);
      this.uiTabPages.Controls.Add(this.uiPageUtils);
      this.uiTabPages.Controls.Add(this.uiPageSettings);
      this.uiTabPages.Controls.Add(this.uiPageNamesDB);
      this.uiTabPages.Name = "uiTabPages";
      this.uiTabPages.SelectedIndex = 0;
      // 
      // uiPageDropData
      // 
      resources.ApplyResources(this.uiPageDropData, "uiPageDropData");
      this.uiPageDropData.Controls.Add(this.button7);
      this.uiPageDropData.Controls.Add(this.label4);
      this.uiPageDropData.Controls.Add(this.uiInputSearch);
      this.uiPageDropData.Controls.Add(this.uiNumAddNpcID);
      this.uiPageDropData.Controls.Add(this.uiBtnNpcAdd);
      this.uiPageDropData.Controls.Add(this.uiGroupBoxNPC);
      this.uiPageDropData.Controls.Add(this.uiListNPCs);
      this.uiPageDropData.Controls.Add(this.label1);
      this.uiPageDropData.Name = "uiPageDropData";
      this.uiPageDropData.UseVisualStyleBackColor = true;
      // 
      // button7
      // 
      resources.ApplyResources(this.button7, "button7");
      this.button7.Image = global::AionSmartDrop.Properties.Resources.Save_21;
      this.button7.Name = "button7";
      this.button7.UseVisualStyleBackColor = true;
      this.button7.Click += new System.EventHandler(this.button7_Click);
      // 
      // label4
      // 
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // uiInputSearch
      // 
      resources.ApplyResources(this.uiInputSearch, "uiInputSearch");
      this.uiInputSearch.Name = "uiInputSearch";
      this.uiInputSearch.TextChanged += new System.EventHandler(this.uiInputSearch_TextChanged);
      // 
      // uiNumAddNpcID
      // 
      resources.ApplyResources(this.uiNumAddNpcID, "uiNumAddNpcID");
      this.uiNumAddNpcID.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.uiNumAddNpcID.Name = "uiNumAddNpcID";
      // 
      // uiBtnNpcAdd
      // 
      resources.ApplyResources(this.uiBtnNpcAdd, "uiBtnNpcAdd");
      this.uiBtnNpcAdd.Image = global::AionSmartDrop.Properties.Resources.Contact_2_Add1;
      this.uiBtnNpcAdd.Name = "uiBtnNpcAdd";
      this.uiBtnNpcAdd.UseVisualStyleBackColor = true;
      this.uiBtnNpcAdd.Click += new System.EventHandler(this.uiBtnNpcAdd_Click);
      // 
      // uiGroupBoxNPC
      // 
      resources.ApplyResources(this.uiGroupBoxNPC, "uiGroupBoxNPC");
      this.uiGroupBoxNPC.Controls.Add(this.uiGroupBoxDropGroup);
      this.uiGroupBoxNPC.Controls.Add(this.uiButtonLootGroupNpcAdd);
      this.uiGroupBoxNPC.Controls.Add(this.uiListNPCsDropGroups);
      this.uiGroupBoxNPC.Controls.Add(this.label2);
      this.uiGroupBoxNPC.Name = "uiGroupBoxNPC";
      this.uiGroupBoxNPC.TabStop = false;
      // 
      // uiGroupBoxDropGroup
      // 
      resources.ApplyResources(this.uiGroupBoxDropGroup, "uiGroupBoxDropGroup");
      this.uiGroupBoxDropGroup.Controls.Add(this.button5);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiNumDropIdAdd);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiRBElyos);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiCBoxDropGroup);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiRBAsmodians);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiRBAnyRace);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiFlagDGUseCategory);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiGroupBoxItem);
      this.uiGroupBoxDropGroup.Controls.Add(this.button2);
      this.uiGroupBoxDropGroup.Controls.Add(this.uiListItems);
      this.uiGroupBoxDropGroup.Controls.Add(this.label5);
      this.uiGroupBoxDropGroup.Name = "uiGroupBoxDropGroup";
      this.uiGroupBoxDropGroup.TabStop = false;
      // 
      // button5
      // 
      resources.ApplyResources(this.button5, "button5");
      this.button5.Name = "button5";
      this.button5.UseVisualStyleBackColor = true;
      this.button5.Click += new System.EventHandler(this.button5_Click);
      // 
      // uiNumDropIdAdd
      // 
      resources.ApplyResources(this.uiNumDropIdAdd, "uiNumDropIdAdd");
      this.uiNumDropIdAdd.ForeColor = System.Drawing.SystemColors.GrayText;
      this.uiNumDropIdAdd.Maximum = new decimal(new int[] {
            300000000,
            0,
            0,
            0});
      this.uiNumDropIdAdd.Name = "uiNumDropIdAdd";
      // 
      // uiRBElyos
      // 
      resources.ApplyResources(this.uiRBElyos, "uiRBElyos");
      this.uiRBElyos.Name = "uiRBElyos";
      this.uiRBElyos.UseVisualStyleBackColor = true;
      this.uiRBElyos.CheckedChanged += new System.EventHandler(this.uiRBAnyRace_CheckedChanged);
      // 
      // uiCBoxDropGroup
      // 
      resources.ApplyResources(this.uiCBoxDropGroup, "uiCBoxDropGroup");
      this.uiCBoxDropGroup.FormattingEnabled = true;
      this.uiCBoxDropGroup.Name = "uiCBoxDropGroup";
      this.uiCBoxDropGroup.SelectedIndexChanged += new System.EventHandler(this.uiCBoxDropGroup_SelectedIndexChanged);
      // 
      // uiRBAsmodians
      // 
      resources.ApplyResources(this.uiRBAsmodians, "uiRBAsmodians");
      this.uiRBAsmodians.Name = "uiRBAsmodians";
      this.uiRBAsmodians.UseVisualStyleBackColor = true;
      this.uiRBAsmodians.CheckedChanged += new System.EventHandler(this.uiRBAnyRace_CheckedChanged);
      // 
      // uiRBAnyRace
      // 
      resources.ApplyResources(this.uiRBAnyRace, "uiRBAnyRace");
      this.uiRBAnyRace.Checked = true;
      this.uiRBAnyRace.Name = "uiRBAnyRace";
      this.uiRBAnyRace.TabStop = true;
      this.uiRBAnyRace.UseVisualStyleBackColor = true;
      this.uiRBAnyRace.CheckedChanged += new System.EventHandler(this.uiRBAnyRace_CheckedChanged);
      // 
      // uiFlagDGUseCategory
      // 
      resources.ApplyResources(this.uiFlagDGUseCategory, "uiFlagDGUseCategory");
      this.uiFlagDGUseCategory.Name = "uiFlagDGUseCategory";
      this.uiFlagDGUseCategory.UseVisualStyleBackColor = true;
      this.uiFlagDGUseCategory.CheckedChanged += new System.EventHandler(this.uiFlagDGUseCategory_CheckedChanged);
      // 
      // uiGroupBoxItem
      // 
      resources.ApplyResources(this.uiGroupBoxItem, "uiGroupBoxItem");
      this.uiGroupBoxItem.Controls.Add(this.uiNumItemEditorId);
      this.uiGroupBoxItem.Controls.Add(this.label12);
      this.uiGroupBoxItem.Controls.Add(this.uiFlagNoReduce);
      this.uiGroupBoxItem.Controls.Add(this.uiFlagEachMember);
      this.uiGroupBoxItem.Controls.Add(this.uiNumItemChance);
      this.uiGroupBoxItem.Controls.Add(this.label10);
      this.uiGroupBoxItem.Controls.Add(this.uiNumItemMaxDrop);
      this.uiGroupBoxItem.Controls.Add(this.label9);
      this.uiGroupBoxItem.Controls.Add(this.uiNumItemMinDrop);
      this.uiGroupBoxItem.Controls.Add(this.label8);
      this.uiGroupBoxItem.Controls.Add(this.uiInputItemSearchName);
      this.uiGroupBoxItem.Controls.Add(this.label7);
      this.uiGroupBoxItem.Controls.Add(this.uiNumItemID);
      this.uiGroupBoxItem.Controls.Add(this.label6);
      this.uiGroupBoxItem.Name = "uiGroupBoxItem";
      this.uiGroupBoxItem.TabStop = false;
      // 
      // uiNumItemEditorId
      // 
      resources.ApplyResources(this.uiNumItemEditorId, "uiNumItemEditorId");
      this.uiNumItemEditorId.ForeColor = System.Drawing.SystemColors.GrayText;
      this.uiNumItemEditorId.Maximum = new decimal(new int[] {
            300000000,
            0,
            0,
            0});
      this.uiNumItemEditorId.Name = "uiNumItemEditorId";
      this.uiNumItemEditorId.ValueChanged += new System.EventHandler(this.uiNumItemEditorId_ValueChanged);
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.ForeColor = System.Drawing.SystemColors.GrayText;
      this.label12.Name = "label12";
      // 
      // uiFlagNoReduce
      // 
      resources.ApplyResources(this.uiFlagNoReduce, "uiFlagNoReduce");
      this.uiFlagNoReduce.Name = "uiFlagNoReduce";
      this.uiFlagNoReduce.UseVisualStyleBackColor = true;
      this.uiFlagNoReduce.CheckedChanged += new System.EventHandler(this.uiFlagNoReduce_CheckedChanged);
      // 
      // uiFlagEachMember
      // 
      resources.ApplyResources(this.uiFlagEachMember, "uiFlagEachMember");
      this.uiFlagEachMember.Name = "uiFlagEachMember";
      this.uiFlagEachMember.UseVisualStyleBackColor = true;
      this.uiFlagEachMember.CheckedChanged += new System.EventHandler(this.uiFlagEachMember_CheckedChanged);
      // 
      // uiNumItemChance
      // 
      resources.ApplyResources(this.uiNumItemChance, "uiNumItemChance");
      this.uiNumItemChance.DecimalPlaces = 3;
      this.uiNumItemChance.Name = "uiNumItemChance";
      this.uiNumItemChance.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.uiNumItemChance.ValueChanged += new System.EventHandler(this.uiNumItemChance_ValueChanged);
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // uiNumItemMaxDrop
      // 
      resources.ApplyResources(this.uiNumItemMaxDrop, "uiNumItemMaxDrop");
      this.uiNumItemMaxDrop.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumItemMaxDrop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.uiNumItemMaxDrop.Name = "uiNumItemMaxDrop";
      this.uiNumItemMaxDrop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.uiNumItemMaxDrop.ValueChanged += new System.EventHandler(this.uiNumItemMaxDrop_ValueChanged);
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // uiNumItemMinDrop
      // 
      resources.ApplyResources(this.uiNumItemMinDrop, "uiNumItemMinDrop");
      this.uiNumItemMinDrop.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumItemMinDrop.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.uiNumItemMinDrop.Name = "uiNumItemMinDrop";
      this.uiNumItemMinDrop.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.uiNumItemMinDrop.ValueChanged += new System.EventHandler(this.uiNumItemMinDrop_ValueChanged);
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // uiInputItemSearchName
      // 
      resources.ApplyResources(this.uiInputItemSearchName, "uiInputItemSearchName");
      this.uiInputItemSearchName.Name = "uiInputItemSearchName";
      this.uiInputItemSearchName.TextChanged += new System.EventHandler(this.uiInputItemSearchName_TextChanged);
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // uiNumItemID
      // 
      resources.ApplyResources(this.uiNumItemID, "uiNumItemID");
      this.uiNumItemID.Maximum = new decimal(new int[] {
            300000000,
            0,
            0,
            0});
      this.uiNumItemID.Name = "uiNumItemID";
      this.uiNumItemID.ValueChanged += new System.EventHandler(this.uiNumItemID_ValueChanged);
      // 
      // label6
      // 
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // button2
      // 
      resources.ApplyResources(this.button2, "button2");
      this.button2.Name = "button2";
      this.button2.UseVisualStyleBackColor = true;
      this.button2.Click += new System.EventHandler(this.button2_Click);
      // 
      // uiListItems
      // 
      this.uiListItems.ContextMenuStrip = this.uiCM_items;
      this.uiListItems.FormattingEnabled = true;
      resources.ApplyResources(this.uiListItems, "uiListItems");
      this.uiListItems.Name = "uiListItems";
      this.uiListItems.SelectedIndexChanged += new System.EventHandler(this.uiListItems_SelectedIndexChanged);
      this.uiListItems.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiListItems_MouseDown);
      // 
      // uiCM_items
      // 
      this.uiCM_items.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiContextButton_RemoveItemDrop});
      this.uiCM_items.Name = "uiCM_npcs";
      resources.ApplyResources(this.uiCM_items, "uiCM_items");
      this.uiCM_items.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening_1);
      // 
      // uiContextButton_RemoveItemDrop
      // 
      resources.ApplyResources(this.uiContextButton_RemoveItemDrop, "uiContextButton_RemoveItemDrop");
      this.uiContextButton_RemoveItemDrop.Image = global::AionSmartDrop.Properties.Resources.Document_2_Delete;
      this.uiContextButton_RemoveItemDrop.Name = "uiContextButton_RemoveItemDrop";
      this.uiContextButton_RemoveItemDrop.Click += new System.EventHandler(this.uiContextButton_RemoveItemDrop_Click);
      // 
      // label5
      // 
      resources.ApplyResources(this.label5, "label5");
      this.label5.Name = "label5";
      // 
      // uiButtonLootGroupNpcAdd
      // 
      resources.ApplyResources(this.uiButtonLootGroupNpcAdd, "uiButtonLootGroupNpcAdd");
      this.uiButtonLootGroupNpcAdd.Name = "uiButtonLootGroupNpcAdd";
      this.uiButtonLootGroupNpcAdd.UseVisualStyleBackColor = true;
      this.uiButtonLootGroupNpcAdd.Click += new System.EventHandler(this.uiButtonLootGroupNpcAdd_Click);
      // 
      // uiListNPCsDropGroups
      // 
      this.uiListNPCsDropGroups.ContextMenuStrip = this.uiCM_dropGroups;
      this.uiListNPCsDropGroups.FormattingEnabled = true;
      resources.ApplyResources(this.uiListNPCsDropGroups, "uiListNPCsDropGroups");
      this.uiListNPCsDropGroups.Name = "uiListNPCsDropGroups";
      this.uiListNPCsDropGroups.SelectedIndexChanged += new System.EventHandler(this.uiListNPCsDropGroups_SelectedIndexChanged);
      this.uiListNPCsDropGroups.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiListNPCsDropGroups_MouseDown);
      // 
      // uiCM_dropGroups
      // 
      this.uiCM_dropGroups.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.uiContextButtonRemoveDG});
      this.uiCM_dropGroups.Name = "uiCM_npcs";
      resources.ApplyResources(this.uiCM_dropGroups, "uiCM_dropGroups");
      this.uiCM_dropGroups.Opening += new System.ComponentModel.CancelEventHandler(this.uiCM_dropGroups_Opening);
      // 
      // uiContextButtonRemoveDG
      // 
      resources.ApplyResources(this.uiContextButtonRemoveDG, "uiContextButtonRemoveDG");
      this.uiContextButtonRemoveDG.Image = global::AionSmartDrop.Properties.Resources.Contact_2_Delete;
      this.uiContextButtonRemoveDG.Name = "uiContextButtonRemoveDG";
      this.uiContextButtonRemoveDG.Click += new System.EventHandler(this.uiContextButtonRemoveDG_Click);
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // uiListNPCs
      // 
      this.uiListNPCs.ContextMenuStrip = this.uiCM_npcs;
      this.uiListNPCs.FormattingEnabled = true;
      resources.ApplyResources(this.uiListNPCs, "uiListNPCs");
      this.uiListNPCs.Name = "uiListNPCs";
      this.uiListNPCs.SelectedIndexChanged += new System.EventHandler(this.uiListNPCs_SelectedIndexChanged);
      this.uiListNPCs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiListNPCs_MouseDown);
      // 
      // uiCM_npcs
      // 
      this.uiCM_npcs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripSeparator1,
            this.uiContextNpcName,
            this.obtainNameFromDbToolStripMenuItem});
      this.uiCM_npcs.Name = "uiCM_npcs";
      resources.ApplyResources(this.uiCM_npcs, "uiCM_npcs");
      this.uiCM_npcs.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // toolStripMenuItem1
      // 
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      this.toolStripMenuItem1.Image = global::AionSmartDrop.Properties.Resources.Contact_2_Delete;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
      // 
      // toolStripSeparator1
      // 
      resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      // 
      // uiContextNpcName
      // 
      this.uiContextNpcName.AcceptsReturn = true;
      resources.ApplyResources(this.uiContextNpcName, "uiContextNpcName");
      this.uiContextNpcName.BackColor = System.Drawing.SystemColors.Info;
      this.uiContextNpcName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.uiContextNpcName.Name = "uiContextNpcName";
      this.uiContextNpcName.Enter += new System.EventHandler(this.uiContextNpcName_Enter);
      this.uiContextNpcName.TextChanged += new System.EventHandler(this.uiContextNpcName_TextChanged);
      // 
      // obtainNameFromDbToolStripMenuItem
      // 
      resources.ApplyResources(this.obtainNameFromDbToolStripMenuItem, "obtainNameFromDbToolStripMenuItem");
      this.obtainNameFromDbToolStripMenuItem.Name = "obtainNameFromDbToolStripMenuItem";
      this.obtainNameFromDbToolStripMenuItem.Click += new System.EventHandler(this.obtainNameFromDbToolStripMenuItem_Click);
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // uiPageUtils
      // 
      resources.ApplyResources(this.uiPageUtils, "uiPageUtils");
      this.uiPageUtils.Controls.Add(this.uiGroupBoxRates);
      this.uiPageUtils.Name = "uiPageUtils";
      this.uiPageUtils.UseVisualStyleBackColor = true;
      // 
      // uiGroupBoxRates
      // 
      resources.ApplyResources(this.uiGroupBoxRates, "uiGroupBoxRates");
      this.uiGroupBoxRates.Controls.Add(this.uiGroupBoxRatesData);
      this.uiGroupBoxRates.Controls.Add(this.button15);
      this.uiGroupBoxRates.Controls.Add(this.button14);
      this.uiGroupBoxRates.Controls.Add(this.uiFlagRates_dropGroup);
      this.uiGroupBoxRates.Controls.Add(this.uiFlagRates_npc);
      this.uiGroupBoxRates.Controls.Add(this.uiFlagRates_item);
      this.uiGroupBoxRates.Controls.Add(this.uiCBRates_groupName);
      this.uiGroupBoxRates.Controls.Add(this.uiNumRates_npcID);
      this.uiGroupBoxRates.Controls.Add(this.uiNumRates_itemID);
      this.uiGroupBoxRates.Controls.Add(this.button13);
      this.uiGroupBoxRates.Controls.Add(this.uiListRatesDrops);
      this.uiGroupBoxRates.Controls.Add(this.label22);
      this.uiGroupBoxRates.Name = "uiGroupBoxRates";
      this.uiGroupBoxRates.TabStop = false;
      // 
      // uiGroupBoxRatesData
      // 
      resources.ApplyResources(this.uiGroupBoxRatesData, "uiGroupBoxRatesData");
      this.uiGroupBoxRatesData.Controls.Add(this.button16);
      this.uiGroupBoxRatesData.Controls.Add(this.uiRateMax);
      this.uiGroupBoxRatesData.Controls.Add(this.uiFRmax);
      this.uiGroupBoxRatesData.Controls.Add(this.uiRateMin);
      this.uiGroupBoxRatesData.Controls.Add(this.uiFRmin);
      this.uiGroupBoxRatesData.Name = "uiGroupBoxRatesData";
      this.uiGroupBoxRatesData.TabStop = false;
      // 
      // button16
      // 
      resources.ApplyResources(this.button16, "button16");
      this.button16.Name = "button16";
      this.button16.UseVisualStyleBackColor = true;
      // 
      // uiRateMax
      // 
      resources.ApplyResources(this.uiRateMax, "uiRateMax");
      this.uiRateMax.DecimalPlaces = 5;
      this.uiRateMax.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.uiRateMax.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.uiRateMax.Name = "uiRateMax";
      this.uiRateMax.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // uiFRmax
      // 
      resources.ApplyResources(this.uiFRmax, "uiFRmax");
      this.uiFRmax.Checked = true;
      this.uiFRmax.CheckState = System.Windows.Forms.CheckState.Checked;
      this.uiFRmax.Name = "uiFRmax";
      this.uiFRmax.UseVisualStyleBackColor = true;
      // 
      // uiRateMin
      // 
      resources.ApplyResources(this.uiRateMin, "uiRateMin");
      this.uiRateMin.DecimalPlaces = 5;
      this.uiRateMin.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
      this.uiRateMin.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
      this.uiRateMin.Name = "uiRateMin";
      this.uiRateMin.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
      // 
      // uiFRmin
      // 
      resources.ApplyResources(this.uiFRmin, "uiFRmin");
      this.uiFRmin.Checked = true;
      this.uiFRmin.CheckState = System.Windows.Forms.CheckState.Checked;
      this.uiFRmin.Name = "uiFRmin";
      this.uiFRmin.UseVisualStyleBackColor = true;
      // 
      // button15
      // 
      resources.ApplyResources(this.button15, "button15");
      this.button15.Name = "button15";
      this.button15.UseVisualStyleBackColor = true;
      // 
      // button14
      // 
      resources.ApplyResources(this.button14, "button14");
      this.button14.Name = "button14";
      this.button14.UseVisualStyleBackColor = true;
      // 
      // uiFlagRates_dropGroup
      // 
      resources.ApplyResources(this.uiFlagRates_dropGroup, "uiFlagRates_dropGroup");
      this.uiFlagRates_dropGroup.Name = "uiFlagRates_dropGroup";
      this.uiFlagRates_dropGroup.UseVisualStyleBackColor = true;
      // 
      // uiFlagRates_npc
      // 
      resources.ApplyResources(this.uiFlagRates_npc, "uiFlagRates_npc");
      this.uiFlagRates_npc.Name = "uiFlagRates_npc";
      this.uiFlagRates_npc.UseVisualStyleBackColor = true;
      // 
      // uiFlagRates_item
      // 
      resources.ApplyResources(this.uiFlagRates_item, "uiFlagRates_item");
      this.uiFlagRates_item.Checked = true;
      this.uiFlagRates_item.CheckState = System.Windows.Forms.CheckState.Checked;
      this.uiFlagRates_item.Name = "uiFlagRates_item";
      this.uiFlagRates_item.UseVisualStyleBackColor = true;
      // 
      // uiCBRates_groupName
      // 
      this.uiCBRates_groupName.FormattingEnabled = true;
      resources.ApplyResources(this.uiCBRates_groupName, "uiCBRates_groupName");
      this.uiCBRates_groupName.Name = "uiCBRates_groupName";
      // 
      // uiNumRates_npcID
      // 
      resources.ApplyResources(this.uiNumRates_npcID, "uiNumRates_npcID");
      this.uiNumRates_npcID.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumRates_npcID.Name = "uiNumRates_npcID";
      // 
      // uiNumRates_itemID
      // 
      resources.ApplyResources(this.uiNumRates_itemID, "uiNumRates_itemID");
      this.uiNumRates_itemID.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumRates_itemID.Name = "uiNumRates_itemID";
      // 
      // button13
      // 
      resources.ApplyResources(this.button13, "button13");
      this.button13.Name = "button13";
      this.button13.UseVisualStyleBackColor = true;
      // 
      // uiListRatesDrops
      // 
      this.uiListRatesDrops.FormattingEnabled = true;
      resources.ApplyResources(this.uiListRatesDrops, "uiListRatesDrops");
      this.uiListRatesDrops.Name = "uiListRatesDrops";
      // 
      // label22
      // 
      resources.ApplyResources(this.label22, "label22");
      this.label22.Name = "label22";
      // 
      // uiPageSettings
      // 
      resources.ApplyResources(this.uiPageSettings, "uiPageSettings");
      this.uiPageSettings.Controls.Add(this.button3);
      this.uiPageSettings.Controls.Add(this.button4);
      this.uiPageSettings.Controls.Add(this.uiInputItemNames);
      this.uiPageSettings.Controls.Add(this.label11);
      this.uiPageSettings.Controls.Add(this.button1);
      this.uiPageSettings.Controls.Add(this.uiBtnSelectNpcNames);
      this.uiPageSettings.Controls.Add(this.uiInputNpcNames);
      this.uiPageSettings.Controls.Add(this.label3);
      this.uiPageSettings.Name = "uiPageSettings";
      this.uiPageSettings.UseVisualStyleBackColor = true;
      // 
      // button3
      // 
      resources.ApplyResources(this.button3, "button3");
      this.button3.Name = "button3";
      this.button3.UseVisualStyleBackColor = true;
      this.button3.Click += new System.EventHandler(this.button3_Click);
      // 
      // button4
      // 
      resources.ApplyResources(this.button4, "button4");
      this.button4.Name = "button4";
      this.button4.UseVisualStyleBackColor = true;
      this.button4.Click += new System.EventHandler(this.button4_Click);
      // 
      // uiInputItemNames
      // 
      resources.ApplyResources(this.uiInputItemNames, "uiInputItemNames");
      this.uiInputItemNames.Name = "uiInputItemNames";
      this.uiInputItemNames.TextChanged += new System.EventHandler(this.uiInputItemNames_TextChanged);
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // button1
      // 
      resources.ApplyResources(this.button1, "button1");
      this.button1.Name = "button1";
      this.button1.UseVisualStyleBackColor = true;
      this.button1.Click += new System.EventHandler(this.button1_Click);
      // 
      // uiBtnSelectNpcNames
      // 
      resources.ApplyResources(this.uiBtnSelectNpcNames, "uiBtnSelectNpcNames");
      this.uiBtnSelectNpcNames.Name = "uiBtnSelectNpcNames";
      this.uiBtnSelectNpcNames.UseVisualStyleBackColor = true;
      this.uiBtnSelectNpcNames.Click += new System.EventHandler(this.uiBtnSelectNpcNames_Click);
      // 
      // uiInputNpcNames
      // 
      resources.ApplyResources(this.uiInputNpcNames, "uiInputNpcNames");
      this.uiInputNpcNames.Name = "uiInputNpcNames";
      this.uiInputNpcNames.TextChanged += new System.EventHandler(this.uiInputNpcNames_TextChanged);
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // uiPageNamesDB
      // 
      resources.ApplyResources(this.uiPageNamesDB, "uiPageNamesDB");
      this.uiPageNamesDB.Controls.Add(this.button12);
      this.uiPageNamesDB.Controls.Add(this.groupBox2);
      this.uiPageNamesDB.Controls.Add(this.uiGroupBoxSelectedId);
      this.uiPageNamesDB.Controls.Add(this.label14);
      this.uiPageNamesDB.Controls.Add(this.uiNumAddNewName4Id);
      this.uiPageNamesDB.Controls.Add(this.button6);
      this.uiPageNamesDB.Controls.Add(this.uiListItemNames);
      this.uiPageNamesDB.Name = "uiPageNamesDB";
      this.uiPageNamesDB.UseVisualStyleBackColor = true;
      // 
      // button12
      // 
      resources.ApplyResources(this.button12, "button12");
      this.button12.Image = global::AionSmartDrop.Properties.Resources.Save_21;
      this.button12.Name = "button12";
      this.button12.UseVisualStyleBackColor = true;
      this.button12.Click += new System.EventHandler(this.button7_Click);
      // 
      // groupBox2
      // 
      resources.ApplyResources(this.groupBox2, "groupBox2");
      this.groupBox2.Controls.Add(this.uiProgressNPCs);
      this.groupBox2.Controls.Add(this.uiNumNpcID_Obtain);
      this.groupBox2.Controls.Add(this.label21);
      this.groupBox2.Controls.Add(this.button10);
      this.groupBox2.Controls.Add(this.uiResult_npcs);
      this.groupBox2.Controls.Add(this.label18);
      this.groupBox2.Controls.Add(this.button11);
      this.groupBox2.Controls.Add(this.uiURL_npcs);
      this.groupBox2.Controls.Add(this.label19);
      this.groupBox2.Controls.Add(this.uiLangNpc);
      this.groupBox2.Controls.Add(this.label20);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.TabStop = false;
      // 
      // uiProgressNPCs
      // 
      resources.ApplyResources(this.uiProgressNPCs, "uiProgressNPCs");
      this.uiProgressNPCs.Name = "uiProgressNPCs";
      this.uiProgressNPCs.Step = 1;
      this.uiProgressNPCs.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.uiProgressNPCs.Value = 100;
      // 
      // uiNumNpcID_Obtain
      // 
      resources.ApplyResources(this.uiNumNpcID_Obtain, "uiNumNpcID_Obtain");
      this.uiNumNpcID_Obtain.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
      this.uiNumNpcID_Obtain.Name = "uiNumNpcID_Obtain";
      this.uiNumNpcID_Obtain.ValueChanged += new System.EventHandler(this.uiNumNpcID_Obtain_ValueChanged);
      // 
      // label21
      // 
      resources.ApplyResources(this.label21, "label21");
      this.label21.Name = "label21";
      // 
      // button10
      // 
      resources.ApplyResources(this.button10, "button10");
      this.button10.Name = "button10";
      this.button10.UseVisualStyleBackColor = true;
      this.button10.Click += new System.EventHandler(this.button10_Click);
      // 
      // uiResult_npcs
      // 
      resources.ApplyResources(this.uiResult_npcs, "uiResult_npcs");
      this.uiResult_npcs.BackColor = System.Drawing.Color.Silver;
      this.uiResult_npcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.uiResult_npcs.Name = "uiResult_npcs";
      this.uiResult_npcs.ReadOnly = true;
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // button11
      // 
      resources.ApplyResources(this.button11, "button11");
      this.button11.Name = "button11";
      this.button11.UseVisualStyleBackColor = true;
      this.button11.Click += new System.EventHandler(this.button11_Click);
      // 
      // uiURL_npcs
      // 
      resources.ApplyResources(this.uiURL_npcs, "uiURL_npcs");
      this.uiURL_npcs.BackColor = System.Drawing.Color.Silver;
      this.uiURL_npcs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.uiURL_npcs.Name = "uiURL_npcs";
      this.uiURL_npcs.ReadOnly = true;
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // uiLangNpc
      // 
      resources.ApplyResources(this.uiLangNpc, "uiLangNpc");
      this.uiLangNpc.Name = "uiLangNpc";
      this.uiLangNpc.TextChanged += new System.EventHandler(this.uiLangNpc_TextChanged);
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // uiGroupBoxSelectedId
      // 
      resources.ApplyResources(this.uiGroupBoxSelectedId, "uiGroupBoxSelectedId");
      this.uiGroupBoxSelectedId.Controls.Add(this.groupBox1);
      this.uiGroupBoxSelectedId.Controls.Add(this.uiItemName);
      this.uiGroupBoxSelectedId.Controls.Add(this.label16);
      this.uiGroupBoxSelectedId.Controls.Add(this.uiNumSelectedID);
      this.uiGroupBoxSelectedId.Controls.Add(this.label15);
      this.uiGroupBoxSelectedId.Name = "uiGroupBoxSelectedId";
      this.uiGroupBoxSelectedId.TabStop = false;
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.uiProgressItems);
      this.groupBox1.Controls.Add(this.button9);
      this.groupBox1.Controls.Add(this.uiResult_Items);
      this.groupBox1.Controls.Add(this.uiResultLabel);
      this.groupBox1.Controls.Add(this.button8);
      this.groupBox1.Controls.Add(this.uiURL_Items);
      this.groupBox1.Controls.Add(this.label17);
      this.groupBox1.Controls.Add(this.uiLangItem);
      this.groupBox1.Controls.Add(this.label13);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.TabStop = false;
      // 
      // uiProgressItems
      // 
      resources.ApplyResources(this.uiProgressItems, "uiProgressItems");
      this.uiProgressItems.Name = "uiProgressItems";
      this.uiProgressItems.Step = 1;
      this.uiProgressItems.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
      this.uiProgressItems.Value = 100;
      // 
      // button9
      // 
      resources.ApplyResources(this.button9, "button9");
      this.button9.Name = "button9";
      this.button9.UseVisualStyleBackColor = true;
      this.button9.Click += new System.EventHandler(this.button9_Click);
      // 
      // uiResult_Items
      // 
      resources.ApplyResources(this.uiResult_Items, "uiResult_Items");
      this.uiResult_Items.BackColor = System.Drawing.Color.Silver;
      this.uiResult_Items.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.uiResult_Items.Name = "uiResult_Items";
      this.uiResult_Items.ReadOnly = true;
      // 
      // uiResultLabel
      // 
      resources.ApplyResources(this.uiResultLabel, "uiResultLabel");
      this.uiResultLabel.Name = "uiResultLabel";
      // 
      // button8
      // 
      resources.ApplyResources(this.button8, "button8");
      this.button8.Name = "button8";
      this.button8.UseVisualStyleBackColor = true;
      this.button8.Click += new System.EventHandler(this.button8_Click);
      // 
      // uiURL_Items
      // 
      resources.ApplyResources(this.uiURL_Items, "uiURL_Items");
      this.uiURL_Items.BackColor = System.Drawing.Color.Silver;
      this.uiURL_Items.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
      this.uiURL_Items.Name = "uiURL_Items";
      this.uiURL_Items.ReadOnly = true;
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // uiLangItem
      // 
      resources.ApplyResources(this.uiLangItem, "uiLangItem");
      this.uiLangItem.Name = "uiLangItem";
      this.uiLangItem.TextChanged += new System.EventHandler(this.uiLangItem_TextChanged);
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // uiItemName
      // 
      resources.ApplyResources(this.uiItemName, "uiItemName");
      this.uiItemName.Name = "uiItemName";
      this.uiItemName.TextChanged += new System.EventHandler(this.uiItemName_TextChanged);
      // 
      // label16
      // 
      resources.ApplyResources(this.label16, "label16");
      this.label16.Name = "label16";
      // 
      // uiNumSelectedID
      // 
      resources.ApplyResources(this.uiNumSelectedID, "uiNumSelectedID");
      this.uiNumSelectedID.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumSelectedID.Name = "uiNumSelectedID";
      this.uiNumSelectedID.ValueChanged += new System.EventHandler(this.uiLangItem_TextChanged);
      // 
      // label15
      // 
      resources.ApplyResources(this.label15, "label15");
      this.label15.Name = "label15";
      // 
      // label14
      // 
      resources.ApplyResources(this.label14, "label14");
      this.label14.Name = "label14";
      // 
      // uiNumAddNewName4Id
      // 
      resources.ApplyResources(this.uiNumAddNewName4Id, "uiNumAddNewName4Id");
      this.uiNumAddNewName4Id.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
      this.uiNumAddNewName4Id.Name = "uiNumAddNewName4Id";
      // 
      // button6
      // 
      resources.ApplyResources(this.button6, "button6");
      this.button6.Name = "button6";
      this.button6.UseVisualStyleBackColor = true;
      this.button6.Click += new System.EventHandler(this.button6_Click);
      // 
      // uiListItemNames
      // 
      this.uiListItemNames.ContextMenuStrip = this.uiCM_itemNames;
      this.uiListItemNames.FormattingEnabled = true;
      resources.ApplyResources(this.uiListItemNames, "uiListItemNames");
      this.uiListItemNames.Name = "uiListItemNames";
      this.uiListItemNames.SelectedIndexChanged += new System.EventHandler(this.uiListItemNames_SelectedIndexChanged);
      this.uiListItemNames.MouseDown += new System.Windows.Forms.MouseEventHandler(this.uiListItemNames_MouseDown);
      // 
      // uiCM_itemNames
      // 
      this.uiCM_itemNames.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.removeToolStripMenuItem});
      this.uiCM_itemNames.Name = "uiCM_itemNames";
      resources.ApplyResources(this.uiCM_itemNames, "uiCM_itemNames");
      this.uiCM_itemNames.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening_2);
      // 
      // removeToolStripMenuItem
      // 
      resources.ApplyResources(this.removeToolStripMenuItem, "removeToolStripMenuItem");
      this.removeToolStripMenuItem.Image = global::AionSmartDrop.Properties.Resources.Document_2_Delete;
      this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
      this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
      // 
      // dgOpenDAT
      // 
      this.dgOpenDAT.DefaultExt = "dat";
      this.dgOpenDAT.FileName = "npc_drop.dat";
      resources.ApplyResources(this.dgOpenDAT, "dgOpenDAT");
      this.dgOpenDAT.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
      // 
      // toolStrip1
      // 
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
      this.toolStrip1.Name = "toolStrip1";
      // 
      // toolStripButton1
      // 
      resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
      this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton1.Name = "toolStripButton1";
      this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripButton2
      // 
      resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
      this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton2.Image = global::AionSmartDrop.Properties.Resources.Open;
      this.toolStripButton2.Name = "toolStripButton2";
      this.toolStripButton2.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
      // 
      // toolStripButton3
      // 
      resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
      this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton3.Image = global::AionSmartDrop.Properties.Resources.Save_2;
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
      // 
      // dgSaveDAT
      // 
      this.dgSaveDAT.DefaultExt = "dat";
      this.dgSaveDAT.FileName = "npc_drop.dat";
      resources.ApplyResources(this.dgSaveDAT, "dgSaveDAT");
      // 
      // timerProgress
      // 
      this.timerProgress.Enabled = true;
      this.timerProgress.Interval = 20;
      this.timerProgress.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // MainForm
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.uiTabPages);
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.menuStrip1);
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "MainForm";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
      this.Load += new System.EventHandler(this.MainForm_Load);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.uiTabPages.ResumeLayout(false);
      this.uiPageDropData.ResumeLayout(false);
      this.uiPageDropData.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumAddNpcID)).EndInit();
      this.uiGroupBoxNPC.ResumeLayout(false);
      this.uiGroupBoxNPC.PerformLayout();
      this.uiGroupBoxDropGroup.ResumeLayout(false);
      this.uiGroupBoxDropGroup.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumDropIdAdd)).EndInit();
      this.uiGroupBoxItem.ResumeLayout(false);
      this.uiGroupBoxItem.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemEditorId)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemChance)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemMaxDrop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemMinDrop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumItemID)).EndInit();
      this.uiCM_items.ResumeLayout(false);
      this.uiCM_dropGroups.ResumeLayout(false);
      this.uiCM_npcs.ResumeLayout(false);
      this.uiCM_npcs.PerformLayout();
      this.uiPageUtils.ResumeLayout(false);
      this.uiGroupBoxRates.ResumeLayout(false);
      this.uiGroupBoxRates.PerformLayout();
      this.uiGroupBoxRatesData.ResumeLayout(false);
      this.uiGroupBoxRatesData.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiRateMax)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiRateMin)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumRates_npcID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumRates_itemID)).EndInit();
      this.uiPageSettings.ResumeLayout(false);
      this.uiPageSettings.PerformLayout();
      this.uiPageNamesDB.ResumeLayout(false);
      this.uiPageNamesDB.PerformLayout();
      this.groupBox2.ResumeLayout(false);
      this.groupBox2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumNpcID_Obtain)).EndInit();
      this.uiGroupBoxSelectedId.ResumeLayout(false);
      this.uiGroupBoxSelectedId.PerformLayout();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumSelectedID)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.uiNumAddNewName4Id)).EndInit();
      this.uiCM_itemNames.ResumeLayout(false);
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.StatusStrip statusStrip1;
    private System.Windows.Forms.ToolStripStatusLabel uiLabelStatus;
    private System.Windows.Forms.MenuStrip menuStrip1;
    private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem createNewToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem saveAsToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem importToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fromXMLToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fromSQLToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fromDataBaseToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem fromWebDbToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toXMLToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toSQLToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toDataBaseToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem aboutProgramToolStripMenuItem;
    /// <summary>
    /// Pages in order: drop data, utils, settings, names; the first is shown at start because
    /// SelectedIndex is 0.
    /// </summary>
    private System.Windows.Forms.TabControl uiTabPages;
    private System.Windows.Forms.TabPage uiPageDropData;
    private System.Windows.Forms.TabPage uiPageSettings;
    private System.Windows.Forms.TabPage uiPageUtils;
    private System.Windows.Forms.ListBox uiListNPCs;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.GroupBox uiGroupBoxNPC;
    private System.Windows.Forms.ComboBox uiCBoxDropGroup;
    private System.Windows.Forms.Button uiButtonLootGroupNpcAdd;
    private System.Windows.Forms.ListBox uiListNPCsDropGroups;
    private System.Windows.Forms.Label label2;
    /// <summary>
    /// Defaults to npc_drop.dat with extension dat, and its FileOk handler is empty. The same
    /// dialog also picks the two names files on the settings page, so its FileName changes with
    /// each use.
    /// </summary>
    private System.Windows.Forms.OpenFileDialog dgOpenDAT;
    /// <summary>
    /// Accepts ids 0 to 1,000,000; no Minimum is set, so the default 0 applies.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiNumAddNpcID;
    private System.Windows.Forms.Button uiBtnNpcAdd;
    private System.Windows.Forms.Button button1;
    private System.Windows.Forms.Button uiBtnSelectNpcNames;
    private System.Windows.Forms.TextBox uiInputNpcNames;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox uiInputSearch;
    private System.Windows.Forms.GroupBox uiGroupBoxDropGroup;
    private System.Windows.Forms.GroupBox uiGroupBoxItem;
    /// <summary>
    /// Both amount fields run from 1 to 1,000,000,000 and start at 1, so an amount of 0 cannot be
    /// shown in them.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiNumItemMaxDrop;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.NumericUpDown uiNumItemMinDrop;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox uiInputItemSearchName;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.NumericUpDown uiNumItemID;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.ListBox uiListItems;
    private System.Windows.Forms.Label label5;
    /// <summary>
    /// Three decimal places and a start value of 1; no Maximum is set here, so the default applies
    /// unless the resources set one.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiNumItemChance;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.CheckBox uiFlagNoReduce;
    private System.Windows.Forms.CheckBox uiFlagEachMember;
    private System.Windows.Forms.CheckBox uiFlagDGUseCategory;
    private System.Windows.Forms.RadioButton uiRBElyos;
    private System.Windows.Forms.RadioButton uiRBAsmodians;
    /// <summary>
    /// Checked at start. It and the other two race buttons all raise uiRBAnyRace_CheckedChanged,
    /// which reads all three.
    /// </summary>
    private System.Windows.Forms.RadioButton uiRBAnyRace;
    private System.Windows.Forms.Button button3;
    private System.Windows.Forms.Button button4;
    private System.Windows.Forms.TextBox uiInputItemNames;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.NumericUpDown uiNumItemEditorId;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.Button button5;
    /// <summary>
    /// Range 0 to 300,000,000 with gray text, the same limit as the editor-id and item-id fields;
    /// it has no change handler and is read only when button5 is clicked.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiNumDropIdAdd;
    private System.Windows.Forms.ToolStrip toolStrip1;
    private System.Windows.Forms.ToolStripButton toolStripButton1;
    private System.Windows.Forms.TabPage uiPageNamesDB;
    private System.Windows.Forms.GroupBox uiGroupBoxSelectedId;
    private System.Windows.Forms.TextBox uiItemName;
    private System.Windows.Forms.Label label16;
    /// <summary>
    /// Its ValueChanged is wired to uiLangItem_TextChanged, so changing the id rebuilds the item
    /// lookup address just as a language edit does.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiNumSelectedID;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.NumericUpDown uiNumAddNewName4Id;
    private System.Windows.Forms.Button button6;
    private System.Windows.Forms.ListBox uiListItemNames;
    private System.Windows.Forms.SaveFileDialog dgSaveDAT;
    /// <summary>
    /// Shares openToolStripMenuItem_Click with the File menu; toolStripButton3 likewise shares the
    /// save handler.
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton2;
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    /// <summary>
    /// Holds remove, a separator, an inline name box and the fetch-name entry; opening runs
    /// contextMenuStrip1_Opening.
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip uiCM_npcs;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStripTextBox uiContextNpcName;
    private System.Windows.Forms.Button button7;
    private System.Windows.Forms.ContextMenuStrip uiCM_dropGroups;
    private System.Windows.Forms.ToolStripMenuItem uiContextButtonRemoveDG;
    private System.Windows.Forms.ContextMenuStrip uiCM_items;
    private System.Windows.Forms.ToolStripMenuItem uiContextButton_RemoveItemDrop;
    /// <summary>
    /// Wired to button7_Click, the same handler as the save button on the drop page, so both write
    /// the two names files.
    /// </summary>
    private System.Windows.Forms.Button button12;
    private System.Windows.Forms.GroupBox groupBox2;
    private System.Windows.Forms.NumericUpDown uiNumNpcID_Obtain;
    private System.Windows.Forms.Label label21;
    private System.Windows.Forms.Button button10;
    /// <summary>
    /// Read-only, like uiURL_npcs and the two item fields: code fills them, and the user copies or
    /// applies their text.
    /// </summary>
    private System.Windows.Forms.TextBox uiResult_npcs;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.Button button11;
    private System.Windows.Forms.TextBox uiURL_npcs;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.TextBox uiLangNpc;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.Button button9;
    private System.Windows.Forms.TextBox uiResult_Items;
    private System.Windows.Forms.Label uiResultLabel;
    private System.Windows.Forms.Button button8;
    private System.Windows.Forms.TextBox uiURL_Items;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox uiLangItem;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ProgressBar uiProgressNPCs;
    private System.Windows.Forms.ProgressBar uiProgressItems;
    /// <summary>
    /// Enabled from start with a 20 ms interval; each tick runs timer1_Tick, which animates the two
    /// progress bars and toggles the fetch buttons.
    /// </summary>
    private System.Windows.Forms.Timer timerProgress;
    private System.Windows.Forms.ToolStripMenuItem obtainNameFromDbToolStripMenuItem;
    private System.Windows.Forms.ContextMenuStrip uiCM_itemNames;
    private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
    private System.Windows.Forms.GroupBox uiGroupBoxRates;
    private System.Windows.Forms.GroupBox uiGroupBoxRatesData;
    /// <summary>
    /// The decimal bits {1,0,0,65536} put a scale of 1 in bits 16 to 23, so the minimum is 0.1. The
    /// range is 0.1 to 10 with five decimals and a start value of 1, the same as uiRateMin.
    /// </summary>
    private System.Windows.Forms.NumericUpDown uiRateMax;
    private System.Windows.Forms.CheckBox uiFRmax;
    private System.Windows.Forms.NumericUpDown uiRateMin;
    private System.Windows.Forms.CheckBox uiFRmin;
    private System.Windows.Forms.Button button15;
    private System.Windows.Forms.Button button14;
    private System.Windows.Forms.CheckBox uiFlagRates_dropGroup;
    private System.Windows.Forms.CheckBox uiFlagRates_npc;
    private System.Windows.Forms.CheckBox uiFlagRates_item;
    private System.Windows.Forms.ComboBox uiCBRates_groupName;
    private System.Windows.Forms.NumericUpDown uiNumRates_npcID;
    private System.Windows.Forms.NumericUpDown uiNumRates_itemID;
    private System.Windows.Forms.Button button13;
    private System.Windows.Forms.ListBox uiListRatesDrops;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Button button16;
  }
}
