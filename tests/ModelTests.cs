/*
 * Tests the model types without the window. They cover how an objective compiles to one guide
 * line, how a coordinate clamps and formats, how a guide writes its registration text, and how a
 * project and a guide keep indices and next-guide links through additions and moves.
 */
using System.Linq;
using WowTourGuideGenerator;
using Xunit;

namespace ZalnoRa.Tests
{
	public class ObjectiveTests
	{
		[Fact]
		public void TagsFollowTheTypeCodeInAFixedOrder()
		{
			// QUEST_TURNIN compiles to the code T, followed by tags in a fixed order: optional,
			// notes with coordinates, item, quest ID, no-debug and in-town. The quantity 3 is not
			// written for a used item.
			TourGuideObjective objective = new TourGuideObjective {
				Objective_Type = ObjectiveType.QUEST_TURNIN, ObjectOfInterest = "Kobold Camp Cleanup",
				OptionalObjective = true, Notes = "Marshal", CoordinatesEnabled = true, Coordinates = new Wow_Coordinate(42, 65.5f),
				Item_Objective_Type = ItemObjectiveType.USE_ITEM, ItemID = "1234", ItemQuantity = 3,
				QuestEnabled = true, QuestID = "7", DisableDebug = true, ObjectiveInTown = true };
			Assert.Equal("T Kobold Camp Cleanup |O| |N|Marshal (42.00, 65.50)| |U|1234| |QID|7| |NODEBUG| |T|", objective.CompiledOutput);
			// An error mark replaces the whole line.
			objective.ErrorsPresent = true;
			Assert.Equal("Error", objective.CompiledOutput);
		}
		
		[Fact]
		public void NotesAndCoordinatesShareOneTag()
		{
			// A default objective compiles to "N Unfinished Note". Notes and coordinates share the
			// N tag, coordinates follow the notes after a space, and the tag ends with a space
			// before its bar.
			Assert.Equal("N Unfinished Note |N|Go north |", new TourGuideObjective { Notes = "Go north" }.CompiledOutput);
			Assert.Equal("N Unfinished Note |N| (1.00, 2.00)|",
			             new TourGuideObjective { CoordinatesEnabled = true, Coordinates = new Wow_Coordinate(1, 2) }.CompiledOutput);
			// An empty object and whitespace-only notes leave just the type code.
			Assert.Equal("R", new TourGuideObjective { Objective_Type = ObjectiveType.RUN, ObjectOfInterest = "", Notes = "   " }.CompiledOutput);
		}
		
		[Fact]
		public void LootedItemCarriesItsQuantityAboveZero()
		{
			TourGuideObjective objective = new TourGuideObjective { Item_Objective_Type = ItemObjectiveType.LOOT_ITEM, ItemID = "2589", ItemQuantity = 5 };
			Assert.Equal("N Unfinished Note |L|2589 5|", objective.CompiledOutput);
			// A quantity of 0 drops the count, so only the item ID remains.
			objective.ItemQuantity = 0;
			Assert.Equal("N Unfinished Note |L|2589|", objective.CompiledOutput);
		}
		
		[Fact]
		public void CoordinatesAreClampedRoundedAndWrittenWithTwoDecimals()
		{
			// 123.456 clamps to 100 and −5 clamps to 0.
			Wow_Coordinate coordinate = new Wow_Coordinate(123.456f, -5);
			Assert.Equal(100, coordinate.X);
			Assert.Equal(0, coordinate.Y);
			// 45.678 rounds to 45.68, and the strings always carry two decimals, so 45 is written
			// as 45.00.
			coordinate = new Wow_Coordinate(45.678f, 45.5f);
			Assert.Equal(45.68f, coordinate.X);
			Assert.Equal("45.68", coordinate.XString);
			Assert.Equal("45.50", coordinate.YString);
			coordinate.X = 45;
			Assert.Equal("45.00", coordinate.XString);
		}
	}
	
	public class GuideTests
	{
		[Fact]
		public void GuideRegistersUnderItsIndexAndPointsToTheNext()
		{
			// Index 4 is padded to "004", and the next guide takes index 5. An empty next guide
			// becomes nil, and the faction is written as "Alliance" or "Horde".
			TourGuide_MiniGuide guide = new TourGuide_MiniGuide { GuideIndex = 4, GuideDescription = "Duskwood", NextGuide = "Redridge" };
			guide.CompileGuide();
			Assert.Equal("TourGuide:RegisterGuide(\"004 - Duskwood\", \"005 - Redridge\", \"Alliance\", function()\nreturn [[\nN Unfinished Note\n]]\nend)\n", guide.GuideText);
			guide.NextGuide = string.Empty;
			guide.FactionType = FactionType.HORDE;
			guide.CompileGuide();
			Assert.StartsWith("TourGuide:RegisterGuide(\"004 - Duskwood\", nil, \"Horde\", ", guide.GuideText);
		}
		
		/// <summary>
		/// Checks four rules at once: the order, indices 0 to n−1, each guide's next guide being
		/// the following description or "" for the last, and the registration header. The "00"
		/// prefix fits only indices below 10.
		/// </summary>
		private static void AssertChain(TourGuideProject project, params string[] names)
		{
			Assert.Equal(names, project.Guides.Select(guide => guide.GuideDescription).ToArray());
			Assert.Equal(Enumerable.Range(0, names.Length), project.Guides.Select(guide => guide.GuideIndex));
			Assert.Equal(names.Skip(1).Concat(new[] { "" }), project.Guides.Select(guide => guide.NextGuide));
			Assert.Equal(names.Select((name, i) => "TourGuide:RegisterGuide(\"00" + i + " - " + name + "\", "
			                          + (i + 1 < names.Length ? "\"00" + (i + 1) + " - " + names[i + 1] + "\"" : "nil")),
			             project.Guides.Select(guide => guide.GuideText.Substring(0, guide.GuideText.IndexOf(", \"Alliance"))));
		}
		
		[Fact]
		public void NewGuidesAndMovesKeepIndicesAndLinks()
		{
			TourGuideProject project = new TourGuideProject();
			project.SelectedGuide.GuideDescription = "A";
			project.NewGuide();
			project.SelectedGuide.GuideDescription = "C";
			project.SelectedGuide = project.Guides[0];
			// With A selected, the new guide goes in after it, giving A, B, C;
			// RefreshNextGuideText(1) then links A to the renamed B.
			project.NewGuide();
			project.SelectedGuide.GuideDescription = "B";
			project.RefreshNextGuideText(1);
			AssertChain(project, "A", "B", "C");
			
			project.MoveGuideDown();
			AssertChain(project, "A", "C", "B");
			// C, B has B last, so this second move down changes nothing.
			project.MoveGuideDown();
			AssertChain(project, "A", "C", "B");
			project.SelectedGuide = project.Guides[1];
			project.MoveGuideUp();
			AssertChain(project, "C", "A", "B");
			// C is already first, so this move up changes nothing.
			project.MoveGuideUp();
			AssertChain(project, "C", "A", "B");
			project.SelectedGuide = project.Guides[2];
			project.MoveGuideUp();
			AssertChain(project, "C", "B", "A");
		}
		
		[Fact]
		public void NewObjectivesAndMovesKeepIndices()
		{
			TourGuide_MiniGuide guide = new TourGuide_MiniGuide();
			guide.SelectedObjective.Label = "A";
			guide.NewObjective();
			guide.SelectedObjective.Label = "C";
			guide.SelectedObjective = guide.Objectives[0];
			// Inserted after A, giving A, B, C with B selected. The second move up and the second
			// move down are no-ops at the ends, leaving B, C, A.
			guide.NewObjective();
			guide.SelectedObjective.Label = "B";
			guide.MoveObjectiveUp();
			guide.MoveObjectiveUp();
			guide.SelectedObjective = guide.Objectives[1];
			guide.MoveObjectiveDown();
			guide.MoveObjectiveDown();
			Assert.Equal(new[] { "B", "C", "A" }, guide.Objectives.Select(objective => objective.Label));
			Assert.Equal(new[] { 0, 1, 2 }, guide.Objectives.Select(objective => objective.ObjectiveIndex));
		}
	}
}
