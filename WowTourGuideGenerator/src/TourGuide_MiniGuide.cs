/*
 * Represents one guide file: an ordered list of objectives with one selected, a description, a
 * faction and the description of the guide that follows. CompileGuide builds the Lua text from
 * these values into guideText, and Export writes that stored text to a numbered .lua file, so
 * changes reach disk only after CompileGuide runs. Inserting and moving keep each objective's
 * ObjectiveIndex equal to its list position, which the next insert or move reads to find the
 * selected objective.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace WowTourGuideGenerator
{
    [Serializable]
    public class TourGuide_MiniGuide
    {
        private int guideIndex;
        private List<TourGuideObjective> objectives;
        private TourGuideObjective selectedObjective;
        
        private string DEFAULT_GUIDE_NAME = "New Guide";
        private string nextGuide = string.Empty;
        private string guideDescription;
        private string guideDescriptionWithIndex;
        private string guideText = string.Empty;
        private FactionType factionType;

        /// <summary>
        /// A new guide starts with one default objective selected, the Alliance faction and the
        /// default description. guideDescription is still null when the check runs, so the default
        /// is assigned.
        /// </summary>
        public TourGuide_MiniGuide()
        {
            this.objectives = new List<TourGuideObjective>();
            this.objectives.Add(new TourGuideObjective());
            this.objectives[0].ObjectiveIndex = 0;
            this.selectedObjective = this.objectives[0];
            this.factionType = FactionType.ALLIANCE;
            if (guideDescription == null || guideDescription == string.Empty)
            {
                this.guideDescription = DEFAULT_GUIDE_NAME;
            }
        }

        public string Export(string path)
        {
            // The index is zero-padded and only its last three digits are kept: 7 gives "0007",
            // then "007_", so the file is "007_New Guide.lua"; 1234 gives "234_". The description
            // goes into the file name unchanged.
            string indexString = "000" + this.guideIndex.ToString();
            indexString = indexString.Substring(indexString.Length - 3, 3) + "_";
            string filename = indexString + this.guideDescription + ".lua";
            string fullSaveLocation = path + "\\" + filename;
            System.IO.File.WriteAllText(fullSaveLocation, guideText);
            return filename;
        }

        /// <summary>
        /// Example: index 0, description "Start", next guide "Wolves" and Horde produce
        /// TourGuide:RegisterGuide("000 - Start", "001 - Wolves", "Horde", function() return [[
        /// …objective lines… ]] end). The next guide is numbered guideIndex+1, which matches the
        /// project filling NextGuide from the following guide.
        /// </summary>
        public void CompileGuide()
        {
            string guideIndexString = "000" + this.guideIndex.ToString();
            string nextGuideIndexString = "000" + (this.guideIndex+1).ToString();
            guideIndexString = guideIndexString.Substring(guideIndexString.Length - 3, 3) + " - ";
            nextGuideIndexString = nextGuideIndexString.Substring(nextGuideIndexString.Length - 3, 3) + " - ";
            
            guideDescriptionWithIndex = guideIndexString + guideDescription;
            guideText = string.Empty;

            guideText += "TourGuide:RegisterGuide(\"" + guideDescriptionWithIndex + "\", ";
            // An empty NextGuide, which the project sets on the last guide, becomes Lua nil.
            if (nextGuide.Length > 0)
            {
                guideText += "\"" + nextGuideIndexString + nextGuide + "\", ";
            }
            else
            {
                guideText += "nil, ";
            }
            if (factionType == FactionType.ALLIANCE)
            {
                guideText += "\"Alliance\", ";
            }
            else
            {
                guideText += "\"Horde\", ";
            }
            guideText += "function()\nreturn [[\n";

            StringBuilder objectiveBuilder = new StringBuilder();
            // Each objective's CompiledOutput goes on its own line in list order, and a line
            // reading "Error" passes through unchanged.
            foreach (TourGuideObjective guideObjective in objectives)
            {
                objectiveBuilder.Append(guideObjective.CompiledOutput + "\n");
            }
            objectiveBuilder.Append("]]\nend)\n");

            guideText += objectiveBuilder.ToString();
        }

        public void NewObjective()
        {
            // Inserts after the selected objective and renumbers, so the index one past the
            // selection points to the new objective, which then becomes selected.
            this.objectives.Insert(selectedObjective.ObjectiveIndex+1, new TourGuideObjective());
            UpdateObjectiveIndices();
            this.selectedObjective = this.objectives[selectedObjective.ObjectiveIndex + 1];
        }

        private void UpdateObjectiveIndices()
        {
            for (int i = 0; i < this.objectives.Count; i++)
            {
                this.objectives[i].ObjectiveIndex = i;
            }
        }

        public void MoveObjectiveUp()
        {
            // Swaps the selected objective with the one before it, and the selection stays on the
            // moved objective. The guide text is not rebuilt here and changes only on the next
            // CompileGuide.
            if (this.selectedObjective.ObjectiveIndex > 0)
            {
                int selectedIndex = this.selectedObjective.ObjectiveIndex;
                TourGuideObjective previousObjective = this.objectives[selectedIndex - 1];
                this.objectives[selectedIndex - 1] = this.selectedObjective;
                this.objectives[selectedIndex] = previousObjective;
                this.objectives[selectedIndex - 1].ObjectiveIndex = selectedIndex - 1;
                this.objectives[selectedIndex].ObjectiveIndex = selectedIndex;
            }
        }

        public void MoveObjectiveDown()
        {
            // Mirrors MoveObjectiveUp, swapping the selected objective with the one after it.
            if (this.selectedObjective.ObjectiveIndex < this.objectives.Count-1)
            {
                int selectedIndex = this.selectedObjective.ObjectiveIndex;
                TourGuideObjective followingObjective = this.objectives[selectedIndex + 1];
                this.objectives[selectedIndex + 1] = this.selectedObjective;
                this.objectives[selectedIndex] = followingObjective;
                this.objectives[selectedIndex + 1].ObjectiveIndex = selectedIndex + 1;
                this.objectives[selectedIndex].ObjectiveIndex = selectedIndex;
            }
        }

        public List<TourGuideObjective> Objectives
        {
            get { return objectives; }
        }

        public int GuideIndex
        {
            get { return this.guideIndex; }
            set { this.guideIndex = value; }
        }

        public string GuideDescription
        {
            get { return this.guideDescription; }
            set { this.guideDescription = value; }
        }

        /// <summary>
        /// The project sets this from the following guide's description, or to empty for the last
        /// guide.
        /// </summary>
        public string NextGuide
        {
            get { return this.nextGuide; }
            set { this.nextGuide = value; }
        }

        /// <summary>
        /// A value assigned here is what Export writes, until the next CompileGuide replaces it.
        /// </summary>
        public string GuideText
        {
            get { return this.guideText; }
            set { this.guideText = value; }
        }

        public FactionType FactionType
        {
            get { return this.factionType; }
            set { this.factionType = value; }
        }

        public TourGuideObjective SelectedObjective
        {
            get { return this.selectedObjective; }
            set { this.selectedObjective = value; }
        }

    }
}
