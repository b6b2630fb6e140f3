/*
 * Drives the main window through its designer-named controls. Each test gets a fresh temporary
 * folder that is made current, so the window's relative data file names resolve to small quest and
 * item lists written there. Setting a control's property raises the same events that user input
 * does. The current directory is shared by the whole process, so the assembly runs tests one at a
 * time. Dispose closes the window, restores the folder and deletes it. A local page server feeds
 * the list-update tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalnoRa.Tests
{
	/// <summary>
	/// Drives the main window as a user does, in a working folder of its own that holds the
	/// program's data files.
	/// </summary>
	public class WindowTests : IDisposable
	{
		private readonly string oldFolder = Directory.GetCurrentDirectory();
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private TourGuideGenGUI window;
		
		/// <summary>
		/// xUnit creates a new instance for each test, so each test gets its own folder and window.
		/// Each line holds an ID, "[]" and a name, ending in "\r\n".
		/// </summary>
		public WindowTests()
		{
			Directory.CreateDirectory(folder);
			Directory.SetCurrentDirectory(folder);
			File.WriteAllText("wowquests-sorted.txt", "7[]Kobold Camp Cleanup\r\n60[]Kobold Candles\r\n3904[]Milly's Harvest\r\n9000[]Kobold Candles\r\n");
			File.WriteAllText("items.txt", "159[]Refreshing Spring Water\r\n2589[]Linen Cloth\r\n");
			OpenWindow();
		}
		
		public void Dispose()
		{
			window.Close();
			Directory.SetCurrentDirectory(oldFolder);
			Directory.Delete(folder, true);
		}
		
		private void OpenWindow()
		{
			window = new TourGuideGenGUI();
			// Button.PerformClick raises Click only for a button that can be selected, which
			// requires the window to be shown.
			window.Show();
		}
		
		private T Control<T>(string name) where T : Control
		{
			// Searches nested controls; Single throws if the name is missing or appears twice.
			return (T)window.Controls.Find(name, true).Single();
		}
		
		private void Type(string textBox, string text)
		{
			Control<TextBox>(textBox).Text = text;
		}
		
		private void Click(string button)
		{
			Control<Button>(button).PerformClick();
		}
		
		private void Choose(string box, string item)
		{
			Control<ComboBox>(box).SelectedItem = item;
		}
		
		private void Select(string listBox, int index)
		{
			Control<ListBox>(listBox).SelectedIndex = index;
		}
		
		private string[] Items(string listBox)
		{
			// Items are compared through ToString, so a match shows as "ID - name".
			return Control<ListBox>(listBox).Items.Cast<object>().Select(item => item.ToString()).ToArray();
		}
		
		private string Line {
			get { return Control<TextBox>("compiledOutputTextBox").Text; }
		}
		
		private string GuideText {
			// Undoes the window's "\r\n" conversion so expectations can use the model's "\n".
			get { return Control<TextBox>("guideTextBox").Text.Replace("\r\n", "\n"); }
		}
		
		/// <summary>
		/// Runs the action, closing each message box it shows; returns how many there were.
		/// </summary>
		private static int CloseMessageBoxes(Action action)
		{
			// A modal message box runs its own message loop on this thread, which still delivers
			// this timer's ticks; each tick closes the matching open forms and counts them.
			int closed = 0;
			System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
			timer.Tick += (sender, e) => {
				foreach (Form form in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList()) {
					form.Close();
					closed++;
				}
			};
			timer.Start();
			try {
				action();
			} finally {
				// Stopped in finally so a throwing action does not leave the timer closing forms
				// in later tests.
				timer.Stop();
			}
			return closed;
		}
		
		private void NameTwoGuides()
		{
			Type("guideDescriptionTextBox", "Elwynn");
			// The new guide goes in after the first one and is selected, so the second rename
			// applies to it.
			Click("newGuideButton");
			Type("guideDescriptionTextBox", "Westfall");
		}
		
		[Fact]
		public void StartShowsANewProject()
		{
			Assert.Equal(new[] { "New Guide" }, Items("guideListBox"));
			Assert.Equal(new[] { "New Objective" }, Items("objectiveListBox"));
			Assert.Equal("N Unfinished Note", Line);
			// A new guide gets index 000, nil because it has no next guide, and Alliance by
			// default.
			Assert.Equal("TourGuide:RegisterGuide(\"000 - New Guide\", nil, \"Alliance\", function()\nreturn [[\nN Unfinished Note\n]]\nend)\n", GuideText);
		}
		
		[Fact]
		public void GuidesAreAddedRenamedMovedAndRelinked()
		{
			NameTwoGuides();
			Assert.Equal(new[] { "Elwynn", "Westfall" }, Items("guideListBox"));
			Assert.StartsWith("TourGuide:RegisterGuide(\"001 - Westfall\", nil, \"Alliance\", ", GuideText);
			Select("guideListBox", 0);
			// The rename of Westfall already relinked Elwynn's text through GuideEditorChanged.
			Assert.StartsWith("TourGuide:RegisterGuide(\"000 - Elwynn\", \"001 - Westfall\", \"Alliance\", ", GuideText);
			
			Select("guideListBox", 1);
			Choose("factionComboBox", "HORDE");
			// Westfall, now Horde, moves to 000 and links to Elwynn.
			Click("moveGuideUpButton");
			Assert.Equal(new[] { "Westfall", "Elwynn" }, Items("guideListBox"));
			Assert.StartsWith("TourGuide:RegisterGuide(\"000 - Westfall\", \"001 - Elwynn\", \"Horde\", ", GuideText);
			Click("moveGuideDownButton");
			// Back at 001 and last again, so it has no next guide.
			Assert.StartsWith("TourGuide:RegisterGuide(\"001 - Westfall\", nil, \"Horde\", ", GuideText);
			Select("guideListBox", 0);
			Assert.Equal("Elwynn", Control<TextBox>("guideDescriptionTextBox").Text);
			Assert.StartsWith("TourGuide:RegisterGuide(\"000 - Elwynn\", \"001 - Westfall\", \"Alliance\", ", GuideText);
		}
		
		[Fact]
		public void ObjectivesAreEditedAddedAndMoved()
		{
			NameTwoGuides();
			Select("guideListBox", 0);
			Choose("objectiveTypeComboBox", "QUEST_ACCEPT");
			Type("objectOfInterestTextBox", "Kobold Camp Cleanup");
			Control<CheckBox>("questCheckBox").Checked = true;
			Type("questIDTextBox", "7");
			// The ID appears only because the quest checkbox is set. The label box was never typed
			// into, so the list still shows "New Objective".
			Assert.Equal("TourGuide:RegisterGuide(\"000 - Elwynn\", \"001 - Westfall\", \"Alliance\", function()\nreturn [[\nA Kobold Camp Cleanup |QID|7|\n]]\nend)\n", GuideText);
			
			Click("newObjectiveButton");
			Type("labelTextBox", "Linen");
			Choose("objectiveTypeComboBox", "KILL_MOB");
			Type("objectOfInterestTextBox", "Kobolds");
			Choose("itemTypeComboBox", "LOOT_ITEM");
			Type("itemIDTextBox", "2589");
			Control<NumericUpDown>("itemQuantityNumericUpDown").Value = 5;
			Control<CheckBox>("coordinatesCheckBox").Checked = true;
			Control<NumericUpDown>("xNumericUpDown").Value = 45.2m;
			Control<NumericUpDown>("yNumericUpDown").Value = 30;
			Type("notesTextBox", "Go north");
			Control<CheckBox>("optionalCheckBox").Checked = true;
			Control<CheckBox>("inTownCheckBox").Checked = true;
			Control<CheckBox>("noDebugCheckBox").Checked = true;
			// KILL_MOB compiles to K; 45.2 is written as 45.20, and the looted quantity 5 follows
			// the item ID.
			string line = "K Kobolds |O| |N|Go north (45.20, 30.00)| |L|2589 5| |NODEBUG| |T|";
			Assert.Equal(line, Line);
			Assert.Equal(new[] { "New Objective", "Linen" }, Items("objectiveListBox"));
			
			Click("moveObjectiveUpButton");
			Assert.Equal(new[] { "Linen", "New Objective" }, Items("objectiveListBox"));
			// The guide text follows the new objective order.
			Assert.Contains("return [[\n" + line + "\nA Kobold Camp Cleanup |QID|7|\n]]", GuideText);
			Select("objectiveListBox", 1);
			// The selected objective is already last, so the order stays the same while the quest
			// objective remains selected.
			Click("moveObjectiveDownButton");
			Assert.Equal("A Kobold Camp Cleanup |QID|7|", Line);
			Assert.Equal(new[] { "Linen", "New Objective" }, Items("objectiveListBox"));
		}
		
		[Fact]
		public void QuestsAreLookedUpByNameAndID()
		{
			Control<CheckBox>("questCheckBox").Checked = true;
			Type("questNameTextBox", "Kobold Candles");
			Click("questFindByNameButton");
			Assert.Equal(new[] { "60 - Kobold Candles", "9000 - Kobold Candles" }, Items("questMatchesListBox"));
			// Two matches wait for a choice; picking the second writes 9000 into the ID box
			// through ChooseQuest and ShowObjective.
			Select("questMatchesListBox", 1);
			Assert.Equal("9000", Control<TextBox>("questIDTextBox").Text);
			Assert.Equal("N Unfinished Note |QID|9000|", Line);
			
			Type("questNameTextBox", "Milly`s Harvest");
			Click("questFindByNameButton");
			// The single match is chosen at once, and the name box takes the stored name.
			Assert.Equal("Milly's Harvest", Control<TextBox>("questNameTextBox").Text);
			Assert.Equal("N Unfinished Note |QID|3904|", Line);
			
			Type("questNameTextBox", "Unknown Quest");
			Click("questFindByNameButton");
			// No match marks the objective, so its line becomes "Error".
			Assert.Equal("Error", Line);
			Type("questIDTextBox", "7");
			Click("questFindByIDButton");
			Assert.Equal("Kobold Camp Cleanup", Control<TextBox>("questNameTextBox").Text);
			// A successful ID lookup clears the error and fills the name.
			Assert.Equal("N Unfinished Note |QID|7|", Line);
			Type("questIDTextBox", "seven");
			Click("questFindByIDButton");
			Assert.Equal("Error", Line);
		}
		
		[Fact]
		public void ItemsAreLookedUpByNameAndID()
		{
			// USE_ITEM compiles to the U tag; the single name match is chosen without a click.
			Choose("itemTypeComboBox", "USE_ITEM");
			Type("itemNameTextBox", "Linen Cloth");
			Click("itemFindByNameButton");
			Assert.Equal(new[] { "2589 - Linen Cloth" }, Items("itemMatchesListBox"));
			Assert.Equal("N Unfinished Note |U|2589|", Line);
			Type("itemIDTextBox", "1");
			// ID 1 is not in the item list, so the lookup marks an error.
			Click("itemFindByIDButton");
			Assert.Equal("Error", Line);
			Type("itemIDTextBox", "159");
			Click("itemFindByIDButton");
			Assert.Equal("Refreshing Spring Water", Control<TextBox>("itemNameTextBox").Text);
			Assert.Equal("N Unfinished Note |U|159|", Line);
		}
		
		[Fact]
		public void ExportWritesEachGuideTheTocAndTheInstructions()
		{
			NameTwoGuides();
			string output = Path.Combine(folder, "out");
			Directory.CreateDirectory(output);
			// Export shows exactly one message box. Each guide file is named by index and
			// description, and the toc lists them under the export folder's name.
			Assert.Equal(1, CloseMessageBoxes(() => window.ExportProject(output)));
			Assert.Equal(new[] { "000_Elwynn.lua", "001_Westfall.lua", "instructions.txt", "toc_reference.txt" },
			             Directory.GetFiles(output).Select(Path.GetFileName).OrderBy(name => name).ToArray());
			Assert.Equal("TourGuide:RegisterGuide(\"000 - Elwynn\", \"001 - Westfall\", \"Alliance\", function()\nreturn [[\nN Unfinished Note\n]]\nend)\n",
			             File.ReadAllText(Path.Combine(output, "000_Elwynn.lua")));
			Assert.StartsWith("TourGuide:RegisterGuide(\"001 - Westfall\", nil, ", File.ReadAllText(Path.Combine(output, "001_Westfall.lua")));
			Assert.Equal("out\\000_Elwynn.lua\r\nout\\001_Westfall.lua\r\n", File.ReadAllText(Path.Combine(output, "toc_reference.txt")));
			Assert.StartsWith("Instructions:", File.ReadAllText(Path.Combine(output, "instructions.txt")));
		}
		
		[Fact]
		public void SavedProjectOpensWithItsGuidesAndObjectives()
		{
			NameTwoGuides();
			Choose("factionComboBox", "HORDE");
			Click("newObjectiveButton");
			Type("labelTextBox", "Second");
			Type("notesTextBox", "Go north");
			string file = Path.Combine(folder, "project.bin");
			// Westfall is selected at save time, with Horde and a second objective "Second".
			window.SaveProject(file);
			
			window.Close();
			OpenWindow();
			// The reopened project shows the saved selection: Westfall and its objective "Second".
			window.OpenProject(file);
			Assert.Equal(new[] { "Elwynn", "Westfall" }, Items("guideListBox"));
			Assert.Equal("HORDE", Control<ComboBox>("factionComboBox").SelectedItem);
			Assert.Equal(new[] { "New Objective", "Second" }, Items("objectiveListBox"));
			Assert.Equal("Second", Control<TextBox>("labelTextBox").Text);
			Assert.Equal("N Unfinished Note |N|Go north |", Line);
			Select("guideListBox", 0);
			// Elwynn kept the default Alliance, so the faction belongs to each guide.
			Assert.StartsWith("TourGuide:RegisterGuide(\"000 - Elwynn\", \"001 - Westfall\", \"Alliance\", ", GuideText);
		}
		
		[Serializable]
		public class Foreign
		{
		}
		
		[Fact]
		public void FileThatIsNotAProjectIsRefused()
		{
			// A rename that must survive every refused open.
			Type("guideDescriptionTextBox", "Elwynn");
			string foreignFile = Path.Combine(folder, "foreign.bin");
			using (FileStream stream = File.Create(foreignFile)) {
				new BinaryFormatter().Serialize(stream, new Foreign());
			}
			Exception refused = Assert.Throws<SerializationException>(() => new Serializer().DeSerializeObject(foreignFile));
			// The refusal names the rejected type by its full name.
			Assert.Equal("Type not allowed in project file: " + typeof(Foreign).FullName, refused.Message);
			Assert.Equal(1, CloseMessageBoxes(() => window.OpenProject(foreignFile)));
			using (FileStream stream = File.Create(foreignFile)) {
				// A framework collection is refused too, not only unknown classes.
				new BinaryFormatter().Serialize(stream, new System.Collections.Generic.List<string> { "Elwynn" });
			}
			Assert.Equal(1, CloseMessageBoxes(() => window.OpenProject(foreignFile)));
			
			string textFile = Path.Combine(folder, "notes.txt");
			File.WriteAllText(textFile, "not a project");
			Assert.Equal(1, CloseMessageBoxes(() => window.OpenProject(textFile)));
			// A text file shows one message box, and the guide list still shows the earlier
			// rename.
			Assert.Equal(new[] { "Elwynn" }, Items("guideListBox"));
		}
		
		private void UpdateList(string sourcesFile, string page, string menuItem)
		{
			// The sources file holds one URL made of the server address and the page name. The
			// menu click runs the generator synchronously, so the server stays up until it
			// returns.
			using (PageServer server = new PageServer()) {
				File.WriteAllText(sourcesFile, server.Address + page);
				((ToolStripMenuItem)Control<MenuStrip>("menuStrip").Items["updateToolStripMenuItem"]).DropDownItems[menuItem].PerformClick();
			}
		}
		
		[Fact]
		public void QuestListIsUpdatedFromItsPagesAndLookedUp()
		{
			UpdateList("questsources.txt", "quests.html", "updateQuestsToolStripMenuItem");
			// The rewritten list is in ascending ID order, with 783 among the earlier quests.
			Assert.Equal("7[]Kobold Camp Cleanup\r\n60[]Kobold Candles\r\n783[]A Threat Within\r\n3904[]Milly's Harvest\r\n9000[]Kobold Candles\r\n",
			             File.ReadAllText("wowquests-sorted.txt"));
			Control<CheckBox>("questCheckBox").Checked = true;
			Type("questNameTextBox", "A Threat Within");
			// The reloaded manager finds the new quest, which is chosen as the single match.
			Click("questFindByNameButton");
			Assert.Equal("N Unfinished Note |QID|783|", Line);
		}
		
		[Fact]
		public void ItemListIsUpdatedFromItsPagesAndLookedUp()
		{
			UpdateList("itemsources.txt", "items.html", "updateItemsToolStripMenuItem");
			Assert.Equal("159[]Refreshing Spring Water\r\n2589[]Linen Cloth\r\n4306[]Silk Cloth\r\n", File.ReadAllText("items.txt"));
			Choose("itemTypeComboBox", "LOOT_ITEM");
			Type("itemNameTextBox", "Silk Cloth");
			Click("itemFindByNameButton");
			// The new item is found as a single match and compiled as a looted item without a
			// count.
			Assert.Equal("N Unfinished Note |L|4306|", Line);
		}
		
		/// <summary>
		/// Serves the listing pages of stubs/pages on a free port of 127.0.0.1.
		/// </summary>
		private sealed class PageServer : IDisposable
		{
			private readonly HttpListener listener = new HttpListener();
			internal readonly string Address;
			
			internal PageServer()
			{
				// Port 0 asks the system for a free port, which the probe releases so the
				// HttpListener can bind it.
				TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
				probe.Start();
				Address = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
				probe.Stop();
				listener.Prefixes.Add(Address);
				listener.Start();
				// GetContext blocks, so serving runs on a background thread that does not keep the
				// test process alive.
				new Thread(Serve) { IsBackground = true }.Start();
			}
			
			private void Serve()
			{
				// The pages sit in a folder beside the test assembly.
				string pages = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "pages");
				try {
					while (true) {
						HttpListenerContext context = listener.GetContext();
						// The last URL segment names the file, so "/quests.html" serves
						// quests.html.
						byte[] page = File.ReadAllBytes(Path.Combine(pages, context.Request.Url.Segments.Last()));
						context.Response.OutputStream.Write(page, 0, page.Length);
						context.Response.Close();
					}
				} catch (Exception) {
					// The listener was closed.
				}
			}
			
			public void Dispose()
			{
				// Closing the listener makes the blocked GetContext throw, which ends the serving
				// loop.
				listener.Close();
			}
		}
	}
}
