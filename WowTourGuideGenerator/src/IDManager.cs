/*
 * Loads a text file in which each line holds a numeric ID and a name separated by "[]", turns
 * every line into a WowObject, and answers lookups by exact name or by ID. Each lookup first
 * stores its search key in a field (currentName or currentID), and then passes a predicate method
 * that reads that field to FindAll or Find.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace WowTourGuideGenerator
{
    public class IDManager
    {
        private string[] nameArray;
        private List<string> nameList;
        public List<WowObject> objectList;
        private string currentName;
        private int currentID;

        public IDManager(string filename)
        {
            this.nameArray = File.ReadAllLines(filename);
            this.nameList = new List<string>(nameArray);
            this.objectList = new List<WowObject>();

            string id;
            string name;
            foreach (string line in nameList)
            {
                // Example: "42[]Hogger" gives id "42" and name "Hogger". A line without "[]" makes
                // IndexOf return -1, so Substring throws, and an id that is not an integer makes
                // the WowObject constructor throw.
                id = line.Substring(0, line.IndexOf("[]"));
                name = line.Substring(line.IndexOf("[]")+2);
                objectList.Add(new WowObject(name, id));
            }
        }

        private bool MatchesName(WowObject obj)
        {
            return obj.name.Equals(currentName);
        }

        private bool MatchesID(WowObject obj)
        {
            return obj.ID == currentID;
        }

        public List<WowObject> GetMatchingByName(string name)
        {
            // A backtick or a right single quote becomes a plain apostrophe before the exact,
            // case-sensitive comparison in MatchesName. Stored names are not normalized this way,
            // so a match needs the file to use plain apostrophes.
            this.currentName = name.Replace("`", "'");
            this.currentName = currentName.Replace("’", "'");
            return objectList.FindAll(MatchesName);
        }

        public WowObject GetMatchingByID(string ID)
        {
            // int.Parse throws on non-numeric input. Find returns null when no object has the ID,
            // and the first match when several do.
            this.currentID = int.Parse(ID);
            return objectList.Find(MatchesID);
        }
    }

    public class WowObject
    {
        public string name;
        public int ID;
        public bool singletonFlag;
        private List<WowObject> relatedObjects;
        public WowObject(string name, string ID)
        {
            this.name = name;
            this.ID = int.Parse(ID);
        }
        public WowObject(string name, int ID) : this(name, ID.ToString()) { }

        public void PopulateRelatedObjects(List<WowObject> relatedObjects)
        {
            this.relatedObjects = new List<WowObject>(relatedObjects);
        }
        
        public override string ToString()
        {
            return ID.ToString() + " - " + name;
        }
    }
}
