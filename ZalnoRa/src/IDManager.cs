/*
 * Loads a file whose lines look like ID[]name into WowObjects and finds them by name or by numeric
 * ID. Each lookup first stores its key in a field, and the predicate passed to FindAll or Find
 * then reads that field, so the two steps must stay in that order.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZalnoRa
{
	public class IDManager
	{
		private string[] nameArray;
		private List<string> nameList;
		internal List<WowObject> objectList;
		private string currentName;
		private int currentID;
		
		public IDManager(string filename)
		{
			nameArray = System.IO.File.ReadAllLines(filename);
			
			nameList = new List<string>(nameArray);
			
			objectList = new List<WowObject>();
			
			string objName,objID;
			
			foreach(string line in nameList) {
				// For "123[]Foo", IndexOf gives 3, so the ID text is "123" and the name after the
				// two-character separator is "Foo".
				objID = line.Substring(0,line.IndexOf("[]"));
				objName = line.Substring(line.IndexOf("[]")+2);
				objectList.Add(new WowObject(objName,objID));
			}
		}

		
		private bool MatchesName(WowObject obj) {
			return (obj.name.Equals(currentName));
		}
		
		private bool MatchesID(WowObject obj) {
			return (obj.ID == currentID);
		}
		
		internal List<WowObject> GetMatchingByName(string name) {
			// Backticks and curly apostrophes become straight ones before the exact,
			// case-sensitive Equals comparison.
			currentName = name.Replace("`", "'");
			currentName = currentName.Replace("’", "'");
			return objectList.FindAll(MatchesName);
		}
		
		internal WowObject GetMatchingByID(string ID) {
			currentID = int.Parse(ID);
			// Find returns null when no object has this ID.
			return objectList.Find(MatchesID);
		}
		
	}

}
