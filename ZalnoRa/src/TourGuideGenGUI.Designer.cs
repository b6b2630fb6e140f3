namespace ZalnoRa
{
	partial class TourGuideGenGUI
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateQuestsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem updateItemsToolStripMenuItem;
		private System.Windows.Forms.Label guidesLabel;
		private System.Windows.Forms.ListBox guideListBox;
		private System.Windows.Forms.Button newGuideButton;
		private System.Windows.Forms.Button moveGuideUpButton;
		private System.Windows.Forms.Button moveGuideDownButton;
		private System.Windows.Forms.Label guideDescriptionLabel;
		private System.Windows.Forms.TextBox guideDescriptionTextBox;
		private System.Windows.Forms.Label factionLabel;
		private System.Windows.Forms.ComboBox factionComboBox;
		private System.Windows.Forms.Label objectivesLabel;
		private System.Windows.Forms.ListBox objectiveListBox;
		private System.Windows.Forms.Button newObjectiveButton;
		private System.Windows.Forms.Button moveObjectiveUpButton;
		private System.Windows.Forms.Button moveObjectiveDownButton;
		private System.Windows.Forms.Label objectiveTypeLabel;
		private System.Windows.Forms.ComboBox objectiveTypeComboBox;
		private System.Windows.Forms.Label labelLabel;
		private System.Windows.Forms.TextBox labelTextBox;
		private System.Windows.Forms.Label objectOfInterestLabel;
		private System.Windows.Forms.TextBox objectOfInterestTextBox;
		private System.Windows.Forms.CheckBox questCheckBox;
		private System.Windows.Forms.TextBox questIDTextBox;
		private System.Windows.Forms.Button questFindByIDButton;
		private System.Windows.Forms.Label questNameLabel;
		private System.Windows.Forms.TextBox questNameTextBox;
		private System.Windows.Forms.Button questFindByNameButton;
		private System.Windows.Forms.ListBox questMatchesListBox;
		private System.Windows.Forms.Label itemTypeLabel;
		private System.Windows.Forms.ComboBox itemTypeComboBox;
		private System.Windows.Forms.Label itemQuantityLabel;
		private System.Windows.Forms.NumericUpDown itemQuantityNumericUpDown;
		private System.Windows.Forms.Label itemIDLabel;
		private System.Windows.Forms.TextBox itemIDTextBox;
		private System.Windows.Forms.Button itemFindByIDButton;
		private System.Windows.Forms.Label itemNameLabel;
		private System.Windows.Forms.TextBox itemNameTextBox;
		private System.Windows.Forms.Button itemFindByNameButton;
		private System.Windows.Forms.ListBox itemMatchesListBox;
		private System.Windows.Forms.CheckBox coordinatesCheckBox;
		private System.Windows.Forms.NumericUpDown xNumericUpDown;
		private System.Windows.Forms.NumericUpDown yNumericUpDown;
		private System.Windows.Forms.Label notesLabel;
		private System.Windows.Forms.TextBox notesTextBox;
		private System.Windows.Forms.CheckBox optionalCheckBox;
		private System.Windows.Forms.CheckBox inTownCheckBox;
		private System.Windows.Forms.CheckBox noDebugCheckBox;
		private System.Windows.Forms.Label compiledOutputLabel;
		private System.Windows.Forms.TextBox compiledOutputTextBox;
		private System.Windows.Forms.TextBox guideTextBox;
		private System.Windows.Forms.OpenFileDialog openFileDialog;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.menuStrip = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateQuestsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.updateItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.guidesLabel = new System.Windows.Forms.Label();
			this.guideListBox = new System.Windows.Forms.ListBox();
			this.newGuideButton = new System.Windows.Forms.Button();
			this.moveGuideUpButton = new System.Windows.Forms.Button();
			this.moveGuideDownButton = new System.Windows.Forms.Button();
			this.guideDescriptionLabel = new System.Windows.Forms.Label();
			this.guideDescriptionTextBox = new System.Windows.Forms.TextBox();
			this.factionLabel = new System.Windows.Forms.Label();
			this.factionComboBox = new System.Windows.Forms.ComboBox();
			this.objectivesLabel = new System.Windows.Forms.Label();
			this.objectiveListBox = new System.Windows.Forms.ListBox();
			this.newObjectiveButton = new System.Windows.Forms.Button();
			this.moveObjectiveUpButton = new System.Windows.Forms.Button();
			this.moveObjectiveDownButton = new System.Windows.Forms.Button();
			this.objectiveTypeLabel = new System.Windows.Forms.Label();
			this.objectiveTypeComboBox = new System.Windows.Forms.ComboBox();
			this.labelLabel = new System.Windows.Forms.Label();
			this.labelTextBox = new System.Windows.Forms.TextBox();
			this.objectOfInterestLabel = new System.Windows.Forms.Label();
			this.objectOfInterestTextBox = new System.Windows.Forms.TextBox();
			this.questCheckBox = new System.Windows.Forms.CheckBox();
			this.questIDTextBox = new System.Windows.Forms.TextBox();
			this.questFindByIDButton = new System.Windows.Forms.Button();
			this.questNameLabel = new System.Windows.Forms.Label();
			this.questNameTextBox = new System.Windows.Forms.TextBox();
			this.questFindByNameButton = new System.Windows.Forms.Button();
			this.questMatchesListBox = new System.Windows.Forms.ListBox();
			this.itemTypeLabel = new System.Windows.Forms.Label();
			this.itemTypeComboBox = new System.Windows.Forms.ComboBox();
			this.itemQuantityLabel = new System.Windows.Forms.Label();
			this.itemQuantityNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.itemIDLabel = new System.Windows.Forms.Label();
			this.itemIDTextBox = new System.Windows.Forms.TextBox();
			this.itemFindByIDButton = new System.Windows.Forms.Button();
			this.itemNameLabel = new System.Windows.Forms.Label();
			this.itemNameTextBox = new System.Windows.Forms.TextBox();
			this.itemFindByNameButton = new System.Windows.Forms.Button();
			this.itemMatchesListBox = new System.Windows.Forms.ListBox();
			this.coordinatesCheckBox = new System.Windows.Forms.CheckBox();
			this.xNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.yNumericUpDown = new System.Windows.Forms.NumericUpDown();
			this.notesLabel = new System.Windows.Forms.Label();
			this.notesTextBox = new System.Windows.Forms.TextBox();
			this.optionalCheckBox = new System.Windows.Forms.CheckBox();
			this.inTownCheckBox = new System.Windows.Forms.CheckBox();
			this.noDebugCheckBox = new System.Windows.Forms.CheckBox();
			this.compiledOutputLabel = new System.Windows.Forms.Label();
			this.compiledOutputTextBox = new System.Windows.Forms.TextBox();
			this.guideTextBox = new System.Windows.Forms.TextBox();
			this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.menuStrip.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.itemQuantityNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.fileToolStripMenuItem,
			this.updateToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point(0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size(990, 24);
			this.menuStrip.TabIndex = 0;
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.openToolStripMenuItem,
			this.saveToolStripMenuItem,
			this.exportToolStripMenuItem});
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.fileToolStripMenuItem.Text = "File";
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.openToolStripMenuItem.Text = "Open...";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItemClick);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.saveToolStripMenuItem.Text = "Save...";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.SaveToolStripMenuItemClick);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.exportToolStripMenuItem.Text = "Export...";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.ExportToolStripMenuItemClick);
			// 
			// updateToolStripMenuItem
			// 
			this.updateToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.updateQuestsToolStripMenuItem,
			this.updateItemsToolStripMenuItem});
			this.updateToolStripMenuItem.Name = "updateToolStripMenuItem";
			this.updateToolStripMenuItem.Size = new System.Drawing.Size(60, 20);
			this.updateToolStripMenuItem.Text = "Update";
			// 
			// updateQuestsToolStripMenuItem
			// 
			this.updateQuestsToolStripMenuItem.Name = "updateQuestsToolStripMenuItem";
			this.updateQuestsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.updateQuestsToolStripMenuItem.Text = "Quest list";
			this.updateQuestsToolStripMenuItem.Click += new System.EventHandler(this.UpdateQuestsToolStripMenuItemClick);
			// 
			// updateItemsToolStripMenuItem
			// 
			this.updateItemsToolStripMenuItem.Name = "updateItemsToolStripMenuItem";
			this.updateItemsToolStripMenuItem.Size = new System.Drawing.Size(130, 22);
			this.updateItemsToolStripMenuItem.Text = "Item list";
			this.updateItemsToolStripMenuItem.Click += new System.EventHandler(this.UpdateItemsToolStripMenuItemClick);
			// 
			// guidesLabel
			// 
			this.guidesLabel.Location = new System.Drawing.Point(12, 30);
			this.guidesLabel.Name = "guidesLabel";
			this.guidesLabel.Size = new System.Drawing.Size(200, 15);
			this.guidesLabel.TabIndex = 1;
			this.guidesLabel.Text = "Guides";
			// 
			// guideListBox
			// 
			this.guideListBox.Location = new System.Drawing.Point(12, 48);
			this.guideListBox.Name = "guideListBox";
			this.guideListBox.Size = new System.Drawing.Size(200, 160);
			this.guideListBox.TabIndex = 2;
			this.guideListBox.SelectedIndexChanged += new System.EventHandler(this.GuideListBoxSelectedIndexChanged);
			// 
			// newGuideButton
			// 
			this.newGuideButton.Location = new System.Drawing.Point(12, 212);
			this.newGuideButton.Name = "newGuideButton";
			this.newGuideButton.Size = new System.Drawing.Size(64, 23);
			this.newGuideButton.TabIndex = 3;
			this.newGuideButton.Text = "New";
			this.newGuideButton.Click += new System.EventHandler(this.NewGuideButtonClick);
			// 
			// moveGuideUpButton
			// 
			this.moveGuideUpButton.Location = new System.Drawing.Point(80, 212);
			this.moveGuideUpButton.Name = "moveGuideUpButton";
			this.moveGuideUpButton.Size = new System.Drawing.Size(64, 23);
			this.moveGuideUpButton.TabIndex = 4;
			this.moveGuideUpButton.Text = "Up";
			this.moveGuideUpButton.Click += new System.EventHandler(this.MoveGuideUpButtonClick);
			// 
			// moveGuideDownButton
			// 
			this.moveGuideDownButton.Location = new System.Drawing.Point(148, 212);
			this.moveGuideDownButton.Name = "moveGuideDownButton";
			this.moveGuideDownButton.Size = new System.Drawing.Size(64, 23);
			this.moveGuideDownButton.TabIndex = 5;
			this.moveGuideDownButton.Text = "Down";
			this.moveGuideDownButton.Click += new System.EventHandler(this.MoveGuideDownButtonClick);
			// 
			// guideDescriptionLabel
			// 
			this.guideDescriptionLabel.Location = new System.Drawing.Point(12, 245);
			this.guideDescriptionLabel.Name = "guideDescriptionLabel";
			this.guideDescriptionLabel.Size = new System.Drawing.Size(78, 15);
			this.guideDescriptionLabel.TabIndex = 6;
			this.guideDescriptionLabel.Text = "Description";
			// 
			// guideDescriptionTextBox
			// 
			this.guideDescriptionTextBox.Location = new System.Drawing.Point(90, 242);
			this.guideDescriptionTextBox.Name = "guideDescriptionTextBox";
			this.guideDescriptionTextBox.Size = new System.Drawing.Size(122, 20);
			this.guideDescriptionTextBox.TabIndex = 7;
			this.guideDescriptionTextBox.TextChanged += new System.EventHandler(this.GuideEditorChanged);
			// 
			// factionLabel
			// 
			this.factionLabel.Location = new System.Drawing.Point(12, 272);
			this.factionLabel.Name = "factionLabel";
			this.factionLabel.Size = new System.Drawing.Size(78, 15);
			this.factionLabel.TabIndex = 8;
			this.factionLabel.Text = "Faction";
			// 
			// factionComboBox
			// 
			this.factionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.factionComboBox.Location = new System.Drawing.Point(90, 269);
			this.factionComboBox.Name = "factionComboBox";
			this.factionComboBox.Size = new System.Drawing.Size(122, 21);
			this.factionComboBox.TabIndex = 9;
			this.factionComboBox.SelectedIndexChanged += new System.EventHandler(this.GuideEditorChanged);
			// 
			// objectivesLabel
			// 
			this.objectivesLabel.Location = new System.Drawing.Point(12, 305);
			this.objectivesLabel.Name = "objectivesLabel";
			this.objectivesLabel.Size = new System.Drawing.Size(200, 15);
			this.objectivesLabel.TabIndex = 10;
			this.objectivesLabel.Text = "Objectives";
			// 
			// objectiveListBox
			// 
			this.objectiveListBox.Location = new System.Drawing.Point(12, 323);
			this.objectiveListBox.Name = "objectiveListBox";
			this.objectiveListBox.Size = new System.Drawing.Size(200, 250);
			this.objectiveListBox.TabIndex = 11;
			this.objectiveListBox.SelectedIndexChanged += new System.EventHandler(this.ObjectiveListBoxSelectedIndexChanged);
			// 
			// newObjectiveButton
			// 
			this.newObjectiveButton.Location = new System.Drawing.Point(12, 577);
			this.newObjectiveButton.Name = "newObjectiveButton";
			this.newObjectiveButton.Size = new System.Drawing.Size(64, 23);
			this.newObjectiveButton.TabIndex = 12;
			this.newObjectiveButton.Text = "New";
			this.newObjectiveButton.Click += new System.EventHandler(this.NewObjectiveButtonClick);
			// 
			// moveObjectiveUpButton
			// 
			this.moveObjectiveUpButton.Location = new System.Drawing.Point(80, 577);
			this.moveObjectiveUpButton.Name = "moveObjectiveUpButton";
			this.moveObjectiveUpButton.Size = new System.Drawing.Size(64, 23);
			this.moveObjectiveUpButton.TabIndex = 13;
			this.moveObjectiveUpButton.Text = "Up";
			this.moveObjectiveUpButton.Click += new System.EventHandler(this.MoveObjectiveUpButtonClick);
			// 
			// moveObjectiveDownButton
			// 
			this.moveObjectiveDownButton.Location = new System.Drawing.Point(148, 577);
			this.moveObjectiveDownButton.Name = "moveObjectiveDownButton";
			this.moveObjectiveDownButton.Size = new System.Drawing.Size(64, 23);
			this.moveObjectiveDownButton.TabIndex = 14;
			this.moveObjectiveDownButton.Text = "Down";
			this.moveObjectiveDownButton.Click += new System.EventHandler(this.MoveObjectiveDownButtonClick);
			// 
			// objectiveTypeLabel
			// 
			this.objectiveTypeLabel.Location = new System.Drawing.Point(230, 33);
			this.objectiveTypeLabel.Name = "objectiveTypeLabel";
			this.objectiveTypeLabel.Size = new System.Drawing.Size(110, 15);
			this.objectiveTypeLabel.TabIndex = 15;
			this.objectiveTypeLabel.Text = "Type";
			// 
			// objectiveTypeComboBox
			// 
			this.objectiveTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.objectiveTypeComboBox.Location = new System.Drawing.Point(340, 30);
			this.objectiveTypeComboBox.Name = "objectiveTypeComboBox";
			this.objectiveTypeComboBox.Size = new System.Drawing.Size(250, 21);
			this.objectiveTypeComboBox.TabIndex = 16;
			this.objectiveTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// labelLabel
			// 
			this.labelLabel.Location = new System.Drawing.Point(230, 60);
			this.labelLabel.Name = "labelLabel";
			this.labelLabel.Size = new System.Drawing.Size(110, 15);
			this.labelLabel.TabIndex = 17;
			this.labelLabel.Text = "Label";
			// 
			// labelTextBox
			// 
			this.labelTextBox.Location = new System.Drawing.Point(340, 57);
			this.labelTextBox.Name = "labelTextBox";
			this.labelTextBox.Size = new System.Drawing.Size(250, 20);
			this.labelTextBox.TabIndex = 18;
			this.labelTextBox.TextChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// objectOfInterestLabel
			// 
			this.objectOfInterestLabel.Location = new System.Drawing.Point(230, 87);
			this.objectOfInterestLabel.Name = "objectOfInterestLabel";
			this.objectOfInterestLabel.Size = new System.Drawing.Size(110, 15);
			this.objectOfInterestLabel.TabIndex = 19;
			this.objectOfInterestLabel.Text = "Object of interest";
			// 
			// objectOfInterestTextBox
			// 
			this.objectOfInterestTextBox.Location = new System.Drawing.Point(340, 84);
			this.objectOfInterestTextBox.Name = "objectOfInterestTextBox";
			this.objectOfInterestTextBox.Size = new System.Drawing.Size(250, 20);
			this.objectOfInterestTextBox.TabIndex = 20;
			this.objectOfInterestTextBox.TextChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// questCheckBox
			// 
			this.questCheckBox.Location = new System.Drawing.Point(230, 111);
			this.questCheckBox.Name = "questCheckBox";
			this.questCheckBox.Size = new System.Drawing.Size(110, 20);
			this.questCheckBox.TabIndex = 21;
			this.questCheckBox.Text = "Quest ID";
			this.questCheckBox.CheckedChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// questIDTextBox
			// 
			this.questIDTextBox.Location = new System.Drawing.Point(340, 111);
			this.questIDTextBox.Name = "questIDTextBox";
			this.questIDTextBox.Size = new System.Drawing.Size(80, 20);
			this.questIDTextBox.TabIndex = 22;
			this.questIDTextBox.TextChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// questFindByIDButton
			// 
			this.questFindByIDButton.Location = new System.Drawing.Point(426, 110);
			this.questFindByIDButton.Name = "questFindByIDButton";
			this.questFindByIDButton.Size = new System.Drawing.Size(80, 23);
			this.questFindByIDButton.TabIndex = 23;
			this.questFindByIDButton.Text = "Find by ID";
			this.questFindByIDButton.Click += new System.EventHandler(this.QuestFindByIDButtonClick);
			// 
			// questNameLabel
			// 
			this.questNameLabel.Location = new System.Drawing.Point(230, 141);
			this.questNameLabel.Name = "questNameLabel";
			this.questNameLabel.Size = new System.Drawing.Size(110, 15);
			this.questNameLabel.TabIndex = 24;
			this.questNameLabel.Text = "Quest name";
			// 
			// questNameTextBox
			// 
			this.questNameTextBox.Location = new System.Drawing.Point(340, 138);
			this.questNameTextBox.Name = "questNameTextBox";
			this.questNameTextBox.Size = new System.Drawing.Size(164, 20);
			this.questNameTextBox.TabIndex = 25;
			// 
			// questFindByNameButton
			// 
			this.questFindByNameButton.Location = new System.Drawing.Point(510, 137);
			this.questFindByNameButton.Name = "questFindByNameButton";
			this.questFindByNameButton.Size = new System.Drawing.Size(80, 23);
			this.questFindByNameButton.TabIndex = 26;
			this.questFindByNameButton.Text = "Find by name";
			this.questFindByNameButton.Click += new System.EventHandler(this.QuestFindByNameButtonClick);
			// 
			// questMatchesListBox
			// 
			this.questMatchesListBox.Location = new System.Drawing.Point(340, 165);
			this.questMatchesListBox.Name = "questMatchesListBox";
			this.questMatchesListBox.Size = new System.Drawing.Size(250, 56);
			this.questMatchesListBox.TabIndex = 27;
			this.questMatchesListBox.SelectedIndexChanged += new System.EventHandler(this.QuestMatchesListBoxSelectedIndexChanged);
			// 
			// itemTypeLabel
			// 
			this.itemTypeLabel.Location = new System.Drawing.Point(230, 233);
			this.itemTypeLabel.Name = "itemTypeLabel";
			this.itemTypeLabel.Size = new System.Drawing.Size(110, 15);
			this.itemTypeLabel.TabIndex = 28;
			this.itemTypeLabel.Text = "Item";
			// 
			// itemTypeComboBox
			// 
			this.itemTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.itemTypeComboBox.Location = new System.Drawing.Point(340, 230);
			this.itemTypeComboBox.Name = "itemTypeComboBox";
			this.itemTypeComboBox.Size = new System.Drawing.Size(120, 21);
			this.itemTypeComboBox.TabIndex = 29;
			this.itemTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// itemQuantityLabel
			// 
			this.itemQuantityLabel.Location = new System.Drawing.Point(470, 233);
			this.itemQuantityLabel.Name = "itemQuantityLabel";
			this.itemQuantityLabel.Size = new System.Drawing.Size(60, 15);
			this.itemQuantityLabel.TabIndex = 30;
			this.itemQuantityLabel.Text = "Quantity";
			// 
			// itemQuantityNumericUpDown
			// 
			this.itemQuantityNumericUpDown.Maximum = new decimal(new int[] {
			1000,
			0,
			0,
			0});
			this.itemQuantityNumericUpDown.Location = new System.Drawing.Point(530, 230);
			this.itemQuantityNumericUpDown.Name = "itemQuantityNumericUpDown";
			this.itemQuantityNumericUpDown.Size = new System.Drawing.Size(60, 20);
			this.itemQuantityNumericUpDown.TabIndex = 31;
			this.itemQuantityNumericUpDown.ValueChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// itemIDLabel
			// 
			this.itemIDLabel.Location = new System.Drawing.Point(230, 260);
			this.itemIDLabel.Name = "itemIDLabel";
			this.itemIDLabel.Size = new System.Drawing.Size(110, 15);
			this.itemIDLabel.TabIndex = 32;
			this.itemIDLabel.Text = "Item ID";
			// 
			// itemIDTextBox
			// 
			this.itemIDTextBox.Location = new System.Drawing.Point(340, 257);
			this.itemIDTextBox.Name = "itemIDTextBox";
			this.itemIDTextBox.Size = new System.Drawing.Size(80, 20);
			this.itemIDTextBox.TabIndex = 33;
			this.itemIDTextBox.TextChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// itemFindByIDButton
			// 
			this.itemFindByIDButton.Location = new System.Drawing.Point(426, 256);
			this.itemFindByIDButton.Name = "itemFindByIDButton";
			this.itemFindByIDButton.Size = new System.Drawing.Size(80, 23);
			this.itemFindByIDButton.TabIndex = 34;
			this.itemFindByIDButton.Text = "Find by ID";
			this.itemFindByIDButton.Click += new System.EventHandler(this.ItemFindByIDButtonClick);
			// 
			// itemNameLabel
			// 
			this.itemNameLabel.Location = new System.Drawing.Point(230, 287);
			this.itemNameLabel.Name = "itemNameLabel";
			this.itemNameLabel.Size = new System.Drawing.Size(110, 15);
			this.itemNameLabel.TabIndex = 35;
			this.itemNameLabel.Text = "Item name";
			// 
			// itemNameTextBox
			// 
			this.itemNameTextBox.Location = new System.Drawing.Point(340, 284);
			this.itemNameTextBox.Name = "itemNameTextBox";
			this.itemNameTextBox.Size = new System.Drawing.Size(164, 20);
			this.itemNameTextBox.TabIndex = 36;
			// 
			// itemFindByNameButton
			// 
			this.itemFindByNameButton.Location = new System.Drawing.Point(510, 283);
			this.itemFindByNameButton.Name = "itemFindByNameButton";
			this.itemFindByNameButton.Size = new System.Drawing.Size(80, 23);
			this.itemFindByNameButton.TabIndex = 37;
			this.itemFindByNameButton.Text = "Find by name";
			this.itemFindByNameButton.Click += new System.EventHandler(this.ItemFindByNameButtonClick);
			// 
			// itemMatchesListBox
			// 
			this.itemMatchesListBox.Location = new System.Drawing.Point(340, 311);
			this.itemMatchesListBox.Name = "itemMatchesListBox";
			this.itemMatchesListBox.Size = new System.Drawing.Size(250, 56);
			this.itemMatchesListBox.TabIndex = 38;
			this.itemMatchesListBox.SelectedIndexChanged += new System.EventHandler(this.ItemMatchesListBoxSelectedIndexChanged);
			// 
			// coordinatesCheckBox
			// 
			this.coordinatesCheckBox.Location = new System.Drawing.Point(230, 378);
			this.coordinatesCheckBox.Name = "coordinatesCheckBox";
			this.coordinatesCheckBox.Size = new System.Drawing.Size(110, 20);
			this.coordinatesCheckBox.TabIndex = 39;
			this.coordinatesCheckBox.Text = "Coordinates";
			this.coordinatesCheckBox.CheckedChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// xNumericUpDown
			// 
			this.xNumericUpDown.DecimalPlaces = 2;
			this.xNumericUpDown.Location = new System.Drawing.Point(340, 377);
			this.xNumericUpDown.Name = "xNumericUpDown";
			this.xNumericUpDown.Size = new System.Drawing.Size(70, 20);
			this.xNumericUpDown.TabIndex = 40;
			this.xNumericUpDown.ValueChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// yNumericUpDown
			// 
			this.yNumericUpDown.DecimalPlaces = 2;
			this.yNumericUpDown.Location = new System.Drawing.Point(420, 377);
			this.yNumericUpDown.Name = "yNumericUpDown";
			this.yNumericUpDown.Size = new System.Drawing.Size(70, 20);
			this.yNumericUpDown.TabIndex = 41;
			this.yNumericUpDown.ValueChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// notesLabel
			// 
			this.notesLabel.Location = new System.Drawing.Point(230, 406);
			this.notesLabel.Name = "notesLabel";
			this.notesLabel.Size = new System.Drawing.Size(110, 15);
			this.notesLabel.TabIndex = 42;
			this.notesLabel.Text = "Notes";
			// 
			// notesTextBox
			// 
			this.notesTextBox.Location = new System.Drawing.Point(340, 403);
			this.notesTextBox.Name = "notesTextBox";
			this.notesTextBox.Size = new System.Drawing.Size(250, 20);
			this.notesTextBox.TabIndex = 43;
			this.notesTextBox.TextChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// optionalCheckBox
			// 
			this.optionalCheckBox.Location = new System.Drawing.Point(340, 430);
			this.optionalCheckBox.Name = "optionalCheckBox";
			this.optionalCheckBox.Size = new System.Drawing.Size(85, 20);
			this.optionalCheckBox.TabIndex = 44;
			this.optionalCheckBox.Text = "Optional";
			this.optionalCheckBox.CheckedChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// inTownCheckBox
			// 
			this.inTownCheckBox.Location = new System.Drawing.Point(430, 430);
			this.inTownCheckBox.Name = "inTownCheckBox";
			this.inTownCheckBox.Size = new System.Drawing.Size(85, 20);
			this.inTownCheckBox.TabIndex = 45;
			this.inTownCheckBox.Text = "In town";
			this.inTownCheckBox.CheckedChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// noDebugCheckBox
			// 
			this.noDebugCheckBox.Location = new System.Drawing.Point(520, 430);
			this.noDebugCheckBox.Name = "noDebugCheckBox";
			this.noDebugCheckBox.Size = new System.Drawing.Size(85, 20);
			this.noDebugCheckBox.TabIndex = 46;
			this.noDebugCheckBox.Text = "No debug";
			this.noDebugCheckBox.CheckedChanged += new System.EventHandler(this.ObjectiveEditorChanged);
			// 
			// compiledOutputLabel
			// 
			this.compiledOutputLabel.Location = new System.Drawing.Point(230, 463);
			this.compiledOutputLabel.Name = "compiledOutputLabel";
			this.compiledOutputLabel.Size = new System.Drawing.Size(110, 15);
			this.compiledOutputLabel.TabIndex = 47;
			this.compiledOutputLabel.Text = "Line";
			// 
			// compiledOutputTextBox
			// 
			this.compiledOutputTextBox.ReadOnly = true;
			this.compiledOutputTextBox.Location = new System.Drawing.Point(340, 460);
			this.compiledOutputTextBox.Name = "compiledOutputTextBox";
			this.compiledOutputTextBox.Size = new System.Drawing.Size(250, 20);
			this.compiledOutputTextBox.TabIndex = 48;
			// 
			// guideTextBox
			// 
			this.guideTextBox.Multiline = true;
			this.guideTextBox.ReadOnly = true;
			this.guideTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.guideTextBox.Location = new System.Drawing.Point(610, 30);
			this.guideTextBox.Name = "guideTextBox";
			this.guideTextBox.Size = new System.Drawing.Size(368, 570);
			this.guideTextBox.TabIndex = 49;
			// 
			// TourGuideGenGUI
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(990, 612);
			this.Controls.Add(this.guideTextBox);
			this.Controls.Add(this.compiledOutputTextBox);
			this.Controls.Add(this.compiledOutputLabel);
			this.Controls.Add(this.noDebugCheckBox);
			this.Controls.Add(this.inTownCheckBox);
			this.Controls.Add(this.optionalCheckBox);
			this.Controls.Add(this.notesTextBox);
			this.Controls.Add(this.notesLabel);
			this.Controls.Add(this.yNumericUpDown);
			this.Controls.Add(this.xNumericUpDown);
			this.Controls.Add(this.coordinatesCheckBox);
			this.Controls.Add(this.itemMatchesListBox);
			this.Controls.Add(this.itemFindByNameButton);
			this.Controls.Add(this.itemNameTextBox);
			this.Controls.Add(this.itemNameLabel);
			this.Controls.Add(this.itemFindByIDButton);
			this.Controls.Add(this.itemIDTextBox);
			this.Controls.Add(this.itemIDLabel);
			this.Controls.Add(this.itemQuantityNumericUpDown);
			this.Controls.Add(this.itemQuantityLabel);
			this.Controls.Add(this.itemTypeComboBox);
			this.Controls.Add(this.itemTypeLabel);
			this.Controls.Add(this.questMatchesListBox);
			this.Controls.Add(this.questFindByNameButton);
			this.Controls.Add(this.questNameTextBox);
			this.Controls.Add(this.questNameLabel);
			this.Controls.Add(this.questFindByIDButton);
			this.Controls.Add(this.questIDTextBox);
			this.Controls.Add(this.questCheckBox);
			this.Controls.Add(this.objectOfInterestTextBox);
			this.Controls.Add(this.objectOfInterestLabel);
			this.Controls.Add(this.labelTextBox);
			this.Controls.Add(this.labelLabel);
			this.Controls.Add(this.objectiveTypeComboBox);
			this.Controls.Add(this.objectiveTypeLabel);
			this.Controls.Add(this.moveObjectiveDownButton);
			this.Controls.Add(this.moveObjectiveUpButton);
			this.Controls.Add(this.newObjectiveButton);
			this.Controls.Add(this.objectiveListBox);
			this.Controls.Add(this.objectivesLabel);
			this.Controls.Add(this.factionComboBox);
			this.Controls.Add(this.factionLabel);
			this.Controls.Add(this.guideDescriptionTextBox);
			this.Controls.Add(this.guideDescriptionLabel);
			this.Controls.Add(this.moveGuideDownButton);
			this.Controls.Add(this.moveGuideUpButton);
			this.Controls.Add(this.newGuideButton);
			this.Controls.Add(this.guideListBox);
			this.Controls.Add(this.guidesLabel);
			this.Controls.Add(this.menuStrip);
			this.MainMenuStrip = this.menuStrip;
			this.Name = "TourGuideGenGUI";
			this.Text = "TourGuide Guide Generator";
			this.menuStrip.ResumeLayout(false);
			this.menuStrip.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.itemQuantityNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xNumericUpDown)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.yNumericUpDown)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
