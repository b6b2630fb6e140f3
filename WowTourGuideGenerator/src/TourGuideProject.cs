/*
 * Keeps the ordered list of mini-guides in a project, together with the one currently selected,
 * and writes them all out. Each guide's GuideIndex is kept equal to its list position, and each
 * guide's NextGuide holds the description of the guide after it, or is empty for the last guide.
 * Inserting and moving restore both rules and recompile the guides affected. Export writes one
 * .lua file per guide, a reference list of those files and an instruction file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace WowTourGuideGenerator
{
    [Serializable]
    public class TourGuideProject
    {
        private List<TourGuide_MiniGuide> guides;
        private TourGuide_MiniGuide selectedGuide;

        /// <summary>
        /// A project starts with exactly one guide, at index 0, and that guide is selected.
        /// </summary>
        public TourGuideProject()
        {
            this.guides = new List<TourGuide_MiniGuide>();
            this.guides.Add(new TourGuide_MiniGuide());
            this.selectedGuide = this.guides[0];
            this.selectedGuide.GuideIndex = 0;
        }

        /// <summary>
        /// Renumbers every guide and refreshes the next-guide links around each position.
        /// Neighbouring guides are recompiled several times, but afterwards every guide's link and
        /// text are current.
        /// </summary>
        private void UpdateGuideIndices()
        {
            for (int i = 0; i < this.guides.Count; i++)
            {
                this.guides[i].GuideIndex = i;
                RefreshNextGuideText(i);
            }
        }

        public void Export(string path)
        {
            // Despite its name, directoryOnlyPath holds the last path segment, which is the export
            // folder's name: "C:\out\MyGuides" gives "MyGuides", and a path with no separator is
            // kept whole.
            int lastSeparatorIndex = path.LastIndexOf(System.IO.Path.DirectorySeparatorChar);
            string directoryOnlyPath = path.Substring(lastSeparatorIndex + 1);
            StringBuilder tocFile = new StringBuilder();
            
            foreach (TourGuide_MiniGuide guide in this.guides)
            {
                // Each reference line joins the folder name with the file name the guide wrote,
                // e.g. "MyGuides\000_New Guide.lua". Guides write their stored text and are not
                // recompiled here.
                tocFile.Append(directoryOnlyPath + "\\" + guide.Export(path) + "\r\n");
            }
            System.IO.File.WriteAllText(path + "\\toc_reference.txt", tocFile.ToString());
            string instructionText = "Instructions:\r\n\r\n1. Copy this folder into your TourGuide folder \r\n(WorldOfWarcraft/Interface/Addons)\r\n\r\n2. Copy the contents of toc_reference.txt (in this export folder) to the end" +
                    " of TourGuide.toc, which is located in the TourGuide add-on folder.";
            System.IO.File.WriteAllText(path + "\\instructions.txt", instructionText);
            MessageBox.Show(instructionText);
        }

        public void NewGuide()
        {
            // The new guide goes directly after the selected one. Renumbering leaves the selected
            // guide's index unchanged, so the index one past it points to the new guide, which
            // becomes the selection.
            this.guides.Insert(this.selectedGuide.GuideIndex + 1, new TourGuide_MiniGuide());
            UpdateGuideIndices();
            this.selectedGuide = this.guides[this.selectedGuide.GuideIndex + 1];
        }

        public void MoveGuideUp()
        {
            // Swaps the selected guide with the one before it and fixes both indices.
            // selectedIndex is the old position, now held by the former previous guide, and
            // refreshing there relinks positions selectedIndex-2 through selectedIndex+1. Example:
            // A B C D with C selected becomes A C B D, with A→C, C→B, B→D and D→nothing.
            if (this.selectedGuide.GuideIndex > 0)
            {
                int selectedIndex = this.selectedGuide.GuideIndex;
                TourGuide_MiniGuide previousGuide = this.guides[selectedIndex - 1];
                this.guides[selectedIndex - 1] = this.selectedGuide;
                this.guides[selectedIndex] = previousGuide;
                this.guides[selectedIndex - 1].GuideIndex = selectedIndex - 1;
                this.guides[selectedIndex].GuideIndex = selectedIndex;
                RefreshNextGuideText(selectedIndex);
            }
        }

        public void MoveGuideDown()
        {
            // Mirrors MoveGuideUp. The refresh at the old position, now holding the former next
            // guide, relinks the guide before it, the moved guide and the guide after that.
            if (this.selectedGuide.GuideIndex < this.guides.Count - 1)
            {
                int selectedIndex = this.selectedGuide.GuideIndex;
                TourGuide_MiniGuide nextGuide = this.guides[selectedIndex + 1];
                this.guides[selectedIndex + 1] = this.selectedGuide;
                this.guides[selectedIndex] = nextGuide;
                this.guides[selectedIndex + 1].GuideIndex = selectedIndex + 1;
                this.guides[selectedIndex].GuideIndex = selectedIndex;
                RefreshNextGuideText(selectedIndex);
            }
        }

        /// <summary>
        /// Rebuilds the NextGuide links for positions indexMoved-2 through indexMoved+1 and
        /// recompiles those guides; indexMoved must be a valid index. The two earlier guides
        /// compile as soon as their links are set. The later two compile only after every link in
        /// the range is set and the last guide's link is cleared, so their text reflects the final
        /// links.
        /// </summary>
        public void RefreshNextGuideText(int indexMoved)
        {
            if (indexMoved > 0)
            {
                this.guides[indexMoved - 1].NextGuide = this.guides[indexMoved].GuideDescription;
                this.guides[indexMoved - 1].CompileGuide();
            }
            if (indexMoved > 1)
            {
                this.guides[indexMoved - 2].NextGuide = this.guides[indexMoved - 1].GuideDescription;
                this.guides[indexMoved - 2].CompileGuide();
            }

            if (indexMoved < this.guides.Count - 1)
            {
                this.guides[indexMoved].NextGuide = this.guides[indexMoved + 1].GuideDescription;
            }
            if (indexMoved < this.guides.Count - 2)
            {
                this.guides[indexMoved + 1].NextGuide = this.guides[indexMoved + 2].GuideDescription;
            }

            // The last guide links to nothing, which CompileGuide writes as nil.
            this.guides[this.guides.Count - 1].NextGuide = string.Empty;

            if (indexMoved < this.guides.Count - 1)
            {
                this.guides[indexMoved + 1].CompileGuide();
            }
            this.guides[indexMoved].CompileGuide();
        }

        /// <summary>
        /// The live list is returned, so changing it directly skips the upkeep of indices and
        /// links.
        /// </summary>
        public List<TourGuide_MiniGuide> Guides
        {
            get { return guides; }
        }

        public TourGuide_MiniGuide SelectedGuide
        {
            get { return this.selectedGuide; }
            set { this.selectedGuide = value; }
        }
    }
}
