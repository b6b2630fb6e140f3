/*
 * Edits one project of guides and their objectives, keeping the controls and the model in step in
 * both directions. The Show methods cascade from project to guide list, objective list, one
 * objective and finally the compiled text, each filling controls under the updating flag so the
 * change handlers ignore those programmatic edits. The editor handlers copy every control back
 * into the selected guide or objective, then refresh only its list entry and the compiled text.
 * Quest and item lookups go through two ID managers loaded from text files in the working
 * directory, and the menu opens, saves and exports projects or regenerates those files.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows.Forms;
using WowTourGuideGenerator;

namespace ZalnoRa
{
	/// <summary>
	/// The main window: it holds one TourGuideProject and shows the selected guide, its selected
	/// objective and the guide's compiled text, which follows every change.
	/// </summary>
	public partial class TourGuideGenGUI : Form
	{
		/// <summary>
		/// Every Show method reads project.SelectedGuide and its SelectedObjective, so both must be
		/// set whenever the window redraws; opening a file replaces this whole object.
		/// </summary>
		private TourGuideProject project;
		/// <summary>
		/// Loaded by a file name relative to the current directory, and reloaded after the update
		/// menu rewrites that file.
		/// </summary>
		private WowTourGuideGenerator.IDManager questIDManager;
		private WowTourGuideGenerator.IDManager itemIDManager;
		// Set while the window fills its own controls, so their change events don't write back.
		private bool updating;
		
		public TourGuideGenGUI()
		{
			InitializeComponent();
			// Enum.GetNames lists names in order of value, so a combo index and the (int) casts
			// used below agree while each enum's values run 0 to n−1.
			factionComboBox.Items.AddRange(Enum.GetNames(typeof(FactionType)));
			objectiveTypeComboBox.Items.AddRange(Enum.GetNames(typeof(ObjectiveType)));
			itemTypeComboBox.Items.AddRange(Enum.GetNames(typeof(ItemObjectiveType)));
			questIDManager = new WowTourGuideGenerator.IDManager("wowquests-sorted.txt");
			itemIDManager = new WowTourGuideGenerator.IDManager("items.txt");
			// A new project starts with one guide and one objective, so the selections read by
			// ShowGuides exist at once.
			ShowProject(new TourGuideProject());
		}
		
		private TourGuideObjective SelectedObjective {
			get { return project.SelectedGuide.SelectedObjective; }
		}
		
		private void ShowProject(TourGuideProject project)
		{
			// Assigned before ShowGuides because every later step reads this field.
			this.project = project;
			ShowGuides();
		}
		
		private void ShowGuides()
		{
			// Clearing the list, setting its index and filling the text and combo boxes all raise
			// change events; without the flag, those handlers would write half-filled controls
			// back into the model.
			updating = true;
			guideListBox.Items.Clear();
			foreach (TourGuide_MiniGuide guide in project.Guides) {
				guideListBox.Items.Add(guide.GuideDescription);
			}
			// Relies on GuideIndex matching the guide's position in project.Guides, which NewGuide
			// and the moves keep.
			guideListBox.SelectedIndex = project.SelectedGuide.GuideIndex;
			guideDescriptionTextBox.Text = project.SelectedGuide.GuideDescription;
			factionComboBox.SelectedIndex = (int)project.SelectedGuide.FactionType;
			// Cleared before ShowObjectives, which sets and clears the flag itself.
			updating = false;
			ShowObjectives();
		}
		
		private void ShowObjectives()
		{
			updating = true;
			objectiveListBox.Items.Clear();
			foreach (TourGuideObjective objective in project.SelectedGuide.Objectives) {
				objectiveListBox.Items.Add(objective.Label);
			}
			objectiveListBox.SelectedIndex = SelectedObjective.ObjectiveIndex;
			updating = false;
			ShowObjective();
		}
		
		private void ShowObjective()
		{
			TourGuideObjective objective = SelectedObjective;
			// A missing coordinate is only shown as 0, 0; the next objective edit stores a new
			// coordinate built from the two boxes.
			Wow_Coordinate coordinates = objective.Coordinates ?? new Wow_Coordinate(0, 0);
			updating = true;
			objectiveTypeComboBox.SelectedIndex = (int)objective.Objective_Type;
			labelTextBox.Text = objective.Label;
			objectOfInterestTextBox.Text = objective.ObjectOfInterest;
			questCheckBox.Checked = objective.QuestEnabled;
			questIDTextBox.Text = objective.QuestID;
			questNameTextBox.Text = objective.QuestName;
			itemTypeComboBox.SelectedIndex = (int)objective.Item_Objective_Type;
			itemIDTextBox.Text = objective.ItemID;
			itemNameTextBox.Text = objective.ItemName;
			itemQuantityNumericUpDown.Value = objective.ItemQuantity;
			coordinatesCheckBox.Checked = objective.CoordinatesEnabled;
			xNumericUpDown.Value = (decimal)coordinates.X;
			yNumericUpDown.Value = (decimal)coordinates.Y;
			notesTextBox.Text = objective.Notes;
			optionalCheckBox.Checked = objective.OptionalObjective;
			inTownCheckBox.Checked = objective.ObjectiveInTown;
			noDebugCheckBox.Checked = objective.DisableDebug;
			updating = false;
			// Runs after the flag is cleared, so the compiled text reflects the objective just
			// shown.
			ShowCompiledOutput();
		}
		
		private void ShowCompiledOutput()
		{
			// The guide is recompiled from all of its objectives, so the guide text follows any
			// edit. The model joins lines with "\n", which a multi-line TextBox only breaks on as
			// "\r\n".
			compiledOutputTextBox.Text = SelectedObjective.CompiledOutput;
			project.SelectedGuide.CompileGuide();
			guideTextBox.Text = project.SelectedGuide.GuideText.Replace("\n", Environment.NewLine);
		}
		
		void GuideListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndex is −1 while the list is empty or has no selection.
			if (updating || guideListBox.SelectedIndex < 0) return;
			project.SelectedGuide = project.Guides[guideListBox.SelectedIndex];
			ShowGuides();
		}
		
		void NewGuideButtonClick(object sender, EventArgs e)
		{
			project.NewGuide();
			ShowGuides();
		}
		
		void MoveGuideUpButtonClick(object sender, EventArgs e)
		{
			project.MoveGuideUp();
			ShowGuides();
		}
		
		void MoveGuideDownButtonClick(object sender, EventArgs e)
		{
			project.MoveGuideDown();
			ShowGuides();
		}
		
		void GuideEditorChanged(object sender, EventArgs e)
		{
			// Shared by the description box and the faction combo, so both values are copied on
			// either change.
			if (updating) return;
			TourGuide_MiniGuide guide = project.SelectedGuide;
			guide.GuideDescription = guideDescriptionTextBox.Text;
			guide.FactionType = (FactionType)factionComboBox.SelectedIndex;
			// After a rename, the guide before this one names it by its new description as its
			// next guide; the tests show "000 - Elwynn" linking to "001 - Westfall".
			project.RefreshNextGuideText(guide.GuideIndex);
			// Replacing a list entry can raise the list's selection event, which the flag
			// silences.
			updating = true;
			guideListBox.Items[guide.GuideIndex] = guide.GuideDescription;
			updating = false;
			ShowCompiledOutput();
		}
		
		void ObjectiveListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating || objectiveListBox.SelectedIndex < 0) return;
			project.SelectedGuide.SelectedObjective = project.SelectedGuide.Objectives[objectiveListBox.SelectedIndex];
			ShowObjective();
		}
		
		void NewObjectiveButtonClick(object sender, EventArgs e)
		{
			project.SelectedGuide.NewObjective();
			ShowObjectives();
		}
		
		void MoveObjectiveUpButtonClick(object sender, EventArgs e)
		{
			project.SelectedGuide.MoveObjectiveUp();
			ShowObjectives();
		}
		
		void MoveObjectiveDownButtonClick(object sender, EventArgs e)
		{
			project.SelectedGuide.MoveObjectiveDown();
			ShowObjectives();
		}
		
		/// <summary>
		/// Copies every control, not only the one that changed. The quest and item name boxes are
		/// left out: they hold search text, and names reach the objective only through ChooseQuest
		/// and ChooseItem.
		/// </summary>
		void ObjectiveEditorChanged(object sender, EventArgs e)
		{
			if (updating) return;
			TourGuideObjective objective = SelectedObjective;
			objective.Objective_Type = (ObjectiveType)objectiveTypeComboBox.SelectedIndex;
			objective.Label = labelTextBox.Text;
			objective.ObjectOfInterest = objectOfInterestTextBox.Text;
			objective.QuestEnabled = questCheckBox.Checked;
			objective.QuestID = questIDTextBox.Text;
			objective.Item_Objective_Type = (ItemObjectiveType)itemTypeComboBox.SelectedIndex;
			objective.ItemID = itemIDTextBox.Text;
			objective.ItemQuantity = (int)itemQuantityNumericUpDown.Value;
			objective.CoordinatesEnabled = coordinatesCheckBox.Checked;
			// Replaced on each edit; the coordinate clamps and rounds its values, so 45.2 compiles
			// as 45.20.
			objective.Coordinates = new Wow_Coordinate((float)xNumericUpDown.Value, (float)yNumericUpDown.Value);
			objective.Notes = notesTextBox.Text;
			objective.OptionalObjective = optionalCheckBox.Checked;
			objective.ObjectiveInTown = inTownCheckBox.Checked;
			objective.DisableDebug = noDebugCheckBox.Checked;
			updating = true;
			objectiveListBox.Items[objective.ObjectiveIndex] = objective.Label;
			updating = false;
			ShowCompiledOutput();
		}
		
		/// <summary>
		/// Lists the matches to choose from; the only match is chosen at once, and no match marks
		/// the objective with an error.
		/// </summary>
		private void ListMatches(ListBox matchesListBox, List<WowTourGuideGenerator.WowObject> matches, Action<WowTourGuideGenerator.WowObject> choose)
		{
			// Clearing and refilling the list can raise its selection event, which must not choose
			// a match.
			updating = true;
			matchesListBox.Items.Clear();
			matchesListBox.Items.AddRange(matches.ToArray());
			updating = false;
			// For example, two quests named Kobold Candles, 60 and 9000, are listed and nothing is
			// chosen until the user picks one.
			if (matches.Count < 2) choose(matches.Count == 1 ? matches[0] : null);
		}
		
		/// <summary>
		/// A non-numeric ID such as "seven" raises FormatException, which becomes null here and
		/// then an error mark in the choose methods.
		/// </summary>
		private WowTourGuideGenerator.WowObject MatchByID(WowTourGuideGenerator.IDManager manager, string ID)
		{
			try {
				return manager.GetMatchingByID(ID);
			} catch (FormatException) {
				return null;
			}
		}
		
		private void ChooseQuest(WowTourGuideGenerator.WowObject match)
		{
			// While set, the objective compiles to "Error"; any later successful match clears it.
			SelectedObjective.ErrorsPresent = match == null;
			if (match != null) {
				SelectedObjective.QuestID = match.ID.ToString();
				SelectedObjective.QuestName = match.name;
			}
			// Redraws every control, so the ID and name boxes show the stored match, then the
			// compiled text.
			ShowObjective();
		}
		
		private void ChooseItem(WowTourGuideGenerator.WowObject match)
		{
			SelectedObjective.ErrorsPresent = match == null;
			if (match != null) {
				SelectedObjective.ItemID = match.ID.ToString();
				SelectedObjective.ItemName = match.name;
			}
			ShowObjective();
		}
		
		void QuestFindByNameButtonClick(object sender, EventArgs e)
		{
			ListMatches(questMatchesListBox, questIDManager.GetMatchingByName(questNameTextBox.Text), ChooseQuest);
		}
		
		void QuestFindByIDButtonClick(object sender, EventArgs e)
		{
			ChooseQuest(MatchByID(questIDManager, questIDTextBox.Text));
		}
		
		void QuestMatchesListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating || questMatchesListBox.SelectedItem == null) return;
			// The list holds the WowObject instances that ListMatches added, so the cast recovers
			// the match itself.
			ChooseQuest((WowTourGuideGenerator.WowObject)questMatchesListBox.SelectedItem);
		}
		
		void ItemFindByNameButtonClick(object sender, EventArgs e)
		{
			ListMatches(itemMatchesListBox, itemIDManager.GetMatchingByName(itemNameTextBox.Text), ChooseItem);
		}
		
		void ItemFindByIDButtonClick(object sender, EventArgs e)
		{
			ChooseItem(MatchByID(itemIDManager, itemIDTextBox.Text));
		}
		
		void ItemMatchesListBoxSelectedIndexChanged(object sender, EventArgs e)
		{
			if (updating || itemMatchesListBox.SelectedItem == null) return;
			ChooseItem((WowTourGuideGenerator.WowObject)itemMatchesListBox.SelectedItem);
		}
		
		void OpenToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (openFileDialog.ShowDialog() == DialogResult.OK) OpenProject(openFileDialog.FileName);
		}
		
		void SaveToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (saveFileDialog.ShowDialog() == DialogResult.OK) SaveProject(saveFileDialog.FileName);
		}
		
		void ExportToolStripMenuItemClick(object sender, EventArgs e)
		{
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK) ExportProject(folderBrowserDialog.SelectedPath);
		}
		
		/// <summary>
		/// A file that the serializer or its binder refuses leaves the window's project as it was.
		/// </summary>
		internal void OpenProject(string filename)
		{
			try {
				// ShowProject runs only once deserialization returns, so a refused file never
				// reaches the project field.
				ShowProject(new Serializer().DeSerializeObject(filename));
			} catch (SerializationException ex) {
				MessageBox.Show(ex.Message);
			}
		}
		
		internal void SaveProject(string filename)
		{
			// The selected guide and objective are saved as part of the project, so a reopened
			// file shows the same selection.
			new Serializer().SerializeObject(filename, project);
		}
		
		internal void ExportProject(string path)
		{
			// Only the selected guide is recompiled as the user edits, so every guide is compiled
			// here before its text is written out.
			foreach (TourGuide_MiniGuide guide in project.Guides) {
				guide.CompileGuide();
			}
			project.Export(path);
		}
		
		void UpdateQuestsToolStripMenuItemClick(object sender, EventArgs e)
		{
			// The generator does its work in its constructor and rewrites the quest list file; the
			// manager is rebuilt from that file so later lookups use the new list.
			new QuestIDGen();
			questIDManager = new WowTourGuideGenerator.IDManager("wowquests-sorted.txt");
		}
		
		void UpdateItemsToolStripMenuItemClick(object sender, EventArgs e)
		{
			new ItemIDGen();
			itemIDManager = new WowTourGuideGenerator.IDManager("items.txt");
		}
	}
}
