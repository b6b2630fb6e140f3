/*
 * Holds one step of a guide and renders it as a single line of text: a one-letter type code, the
 * object of interest, then optional pipe-delimited tags. Editing code sets the properties, and
 * CompiledOutput builds the line on demand, or returns "Error" when ErrorsPresent is set.
 * Wow_Coordinate clamps a map position to 0–100 with two decimals and prints it with exactly two
 * decimal digits for the |N| tag. The enums choose the type code and the item tag.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace WowTourGuideGenerator
{
    public enum ObjectiveType
    {
        QUEST_ACCEPT,
        QUEST_COMPLETE,
        QUEST_TURNIN,
        RUN,
        HEARTH_USE,
        FLY,
        BOAT,
        ITEM_USE,
        ITEM_BUY,
        HEARTH_SET,
        GET_FLIGHTPATH,
        GENERAL_NOTE,
        KILL_MOB
    }

    public enum ItemObjectiveType
    {
        NONE,
        USE_ITEM,
        LOOT_ITEM
    }

    public enum FactionType
    {
        ALLIANCE,
        HORDE
    }

    [Serializable]
    public class TourGuideObjective
    {
        private int objectiveIndex;
        private bool errorsPresent;
        private string DEFAULT_OBJECTIVE_LABEL = "New Objective";
        private string label;
        private string questName = string.Empty;
        private string questID = string.Empty;
        private string itemName = string.Empty;
        private string itemID = string.Empty;
        private string notes = string.Empty;
        private string objectOfInterest = string.Empty;
        private ObjectiveType objectiveType;
        private ItemObjectiveType itemObjectiveType;
        private Wow_Coordinate coordinates;
        private bool coordinatesEnabled;
        private bool questEnabled;
        private int itemQuantity;

        private bool disableDebug;
        private bool objectiveInTown;
        private bool optionalObjective;

        /// <summary>
        /// A new objective is a general note with placeholder text, no item tag and zero quantity,
        /// so it compiles to "N Unfinished Note" until it is edited.
        /// </summary>
        public TourGuideObjective()
        {
            label = DEFAULT_OBJECTIVE_LABEL;
            objectiveType = ObjectiveType.GENERAL_NOTE;
            objectOfInterest = "Unfinished Note";
            itemObjectiveType = ItemObjectiveType.NONE;
            itemQuantity = 0;
        }

        public int ObjectiveIndex
        {
            get { return this.objectiveIndex; }
            set { this.objectiveIndex = value; }
        }
        public ObjectiveType Objective_Type
        {
            get { return this.objectiveType; }
            set { this.objectiveType = value; }
        }
        public ItemObjectiveType Item_Objective_Type
        {
            get { return this.itemObjectiveType; }
            set { this.itemObjectiveType = value; }
        }

        public Wow_Coordinate Coordinates
        {
            get { return this.coordinates; }
            set { this.coordinates = value; }
        }
        public string QuestName
        {
            get { return this.questName; }
            set { this.questName = value; }
        }
        public string QuestID
        {
            get { return this.questID; }
            set { this.questID = value; }
        }
        public bool QuestEnabled
        {
            get { return this.questEnabled; }
            set { this.questEnabled = value; }
        }

        public string Label
        {
            get { return this.label; }
            set { this.label = value; }
        }

        public bool CoordinatesEnabled
        {
            get { return this.coordinatesEnabled; }
            set { this.coordinatesEnabled = value; }
        }

        public bool ErrorsPresent
        {
            get { return this.errorsPresent; }
            set { this.errorsPresent = value; }
        }

        public string ItemName
        {
            get { return this.itemName; }
            set { this.itemName = value; }
        }

        public string ItemID
        {
            get { return this.itemID; }
            set { this.itemID = value; }
        }

        public int ItemQuantity
        {
            get { return this.itemQuantity; }
            set { this.itemQuantity = value; }
        }

        public string Notes
        {
            get { return this.notes; }
            set { this.notes = value; }
        }

        public bool DisableDebug
        {
            get { return this.disableDebug; }
            set { this.disableDebug = value; }
        }

        public bool ObjectiveInTown
        {
            get { return this.objectiveInTown; }
            set { this.objectiveInTown = value; }
        }

        public bool OptionalObjective
        {
            get { return this.optionalObjective; }
            set { this.optionalObjective = value; }
        }

        public string ObjectOfInterest
        {
            get { return this.objectOfInterest; }
            set { this.objectOfInterest = value; }
        }

        /// <summary>
        /// When ErrorsPresent is set, the whole line becomes the literal "Error", and that word is
        /// what the guide text then carries for this step.
        /// </summary>
        public string CompiledOutput
        {
            get
            {
                if (ErrorsPresent)
                {
                    return "Error";
                }

                return CompileOutput();
            }
        }

        private string CompileOutput()
        {
            string objectiveTypeString = CompileObjectiveType();
            string coordinateString = string.Empty;
            string notesString = string.Empty;
            string coordinateValuesString = string.Empty;
            string itemObjectiveTypeString = string.Empty;
            string itemValueString = string.Empty;
            string questNumberString = string.Empty;
            string debugString = string.Empty;
            string objectiveInTownString = string.Empty;
            string optionalObjectiveString = string.Empty;

            // Notes made only of spaces count as empty, so on their own they add no |N| tag.
            if (notes.Replace(" ", "").Length > 0)
            {
                notesString = this.notes;
            }
            // Coordinates must be set whenever coordinatesEnabled is true, otherwise reading
            // XString on a null reference throws.
            if (coordinatesEnabled)
            {
                coordinateValuesString = "(" +
                    coordinates.XString + ", " +
                    coordinates.YString + ")";
            }
            // Example: notes "Behind the inn" with coordinates 45.5, 60 give " |N|Behind the inn
            // (45.50, 60.00)|". With coordinates off the tag ends "inn |", keeping the space
            // inside the tag. With coordinates but no notes it reads " |N| (45.50, 60.00)|".
            if (notesString.Length > 0 || coordinateValuesString.Length > 0)
            {
                coordinateString = " |N|" + notesString + " " + coordinateValuesString + "|";
            }
            // Looting gives " |L|id qty|" when the quantity is positive, e.g. item 2589 with
            // quantity 10 gives " |L|2589 10|", and " |L|2589|" when the quantity is zero. Using
            // gives " |U|id|" and ignores the quantity.
            if (itemObjectiveType != ItemObjectiveType.NONE)
            {
                itemValueString = itemID;
                if (itemObjectiveType == ItemObjectiveType.LOOT_ITEM)
                {
                    itemObjectiveTypeString = "L";
                    if (itemQuantity > 0)
                    {
                        itemValueString = itemID + " " + itemQuantity.ToString();
                    }
                }
                else
                {
                    itemObjectiveTypeString = "U";
                }
                itemObjectiveTypeString = " |" + itemObjectiveTypeString + "|" + itemValueString + "|";
            }
            if (questEnabled)
            {
                questNumberString = " |QID|" + questID + "|";
            }
            if (optionalObjective)
            {
                optionalObjectiveString = " |O|";
            }
            if (objectiveInTown)
            {
                objectiveInTownString = " |T|";
            }
            if (disableDebug)
            {
                debugString = " |NODEBUG|";
            }
            // Tags appear in a fixed order: type code, object, |O|, |N|, item, |QID|, |NODEBUG|,
            // |T|. Example: an optional quest accept of "Wolves" with QID 33 gives "A Wolves |O|
            // |QID|33|". Trim only strips spaces at the two ends, so an empty object of interest
            // still leaves a double space after the code when tags follow.
            return string.Concat(objectiveTypeString, " ", objectOfInterest,
                optionalObjectiveString, coordinateString, itemObjectiveTypeString, questNumberString,
                debugString, objectiveInTownString).Trim();
        }

        /// <summary>
        /// Maps each ObjectiveType to its one-character code, and case matters: F is fly but f is
        /// get flight path, H is use hearth but h is set hearth, and b is boat but B is buy. "%?%"
        /// is returned only for values outside the enum.
        /// </summary>
        private string CompileObjectiveType()
        {
            switch (objectiveType)
            {
                case ObjectiveType.BOAT:
                    return "b";
                case ObjectiveType.FLY:
                    return "F";
                case ObjectiveType.GENERAL_NOTE:
                    return "N";
                case ObjectiveType.GET_FLIGHTPATH:
                    return "f";
                case ObjectiveType.HEARTH_SET:
                    return "h";
                case ObjectiveType.HEARTH_USE:
                    return "H";
                case ObjectiveType.ITEM_BUY:
                    return "B";
                case ObjectiveType.ITEM_USE:
                    return "U";
                case ObjectiveType.KILL_MOB:
                    return "K";
                case ObjectiveType.QUEST_ACCEPT:
                    return "A";
                case ObjectiveType.QUEST_COMPLETE:
                    return "C";
                case ObjectiveType.QUEST_TURNIN:
                    return "T";
                case ObjectiveType.RUN:
                    return "R";
                default:
                    return "%?%";
            }
        }
    }

    [Serializable]
    public class Wow_Coordinate
    {
        private float x;
        private float y;

        /// <summary>
        /// The constructor assigns the fields directly and then assigns them again through X and Y,
        /// so the clamping and rounding in the setters apply from the start.
        /// </summary>
        public Wow_Coordinate(float x, float y)
        {
            this.x = x;
            this.y = y;
            this.X = x;
            this.Y = y;
        }

        /// <summary>
        /// The setter clamps to the range 0–100 and then rounds to two decimals: 123.4 becomes 100
        /// and 45.678 becomes 45.68. The range checks test the incoming value, and the rounding is
        /// applied to the clamped field.
        /// </summary>
        public float X {
            get { return this.x; }
            set
            {
                x = value;
                if (value < 0)
                {
                    x = 0;
                }
                if (value > 100)
                {
                    x = 100;
                }
                x = (float)Math.Round(x, 2);
            }
        }

        public float Y {
            get { return this.y; }
            set
            {
                y = value;
                if (value < 0)
                {
                    y = 0;
                }
                if (value > 100)
                {
                    y = 100;
                }
                y = (float)Math.Round(y, 2);
            }
        }

        /// <summary>
        /// Prints x with the invariant culture, so the decimal point is a period in every locale.
        /// It then adds a point if there is none, pads with zeros, and cuts to two decimals: 45.5
        /// becomes "45.5000" and then "45.50", and 60 becomes "60.000" and then "60.00".
        /// </summary>
        public string XString
        {
            get
            {
                string result = x.ToString(CultureInfo.InvariantCulture);
                if (!result.Contains("."))
                {
                    result += ".";
                }
                result += "000";
                int indexOfDecimal = result.IndexOf('.');
                return result.Substring(0, indexOfDecimal+3);
            }
        }

        /// <summary>
        /// Formats y the same way as XString formats x.
        /// </summary>
        public string YString
        {
            get
            {
                string result = y.ToString(CultureInfo.InvariantCulture);
                if (!result.Contains("."))
                {
                    result += ".";
                }
                result += "000";
                int indexOfDecimal = result.IndexOf('.');
                return result.Substring(0, indexOfDecimal+3);
            }
        }
    }
}
