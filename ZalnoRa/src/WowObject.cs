/*
 * Holds a game object's name and integer ID, plus a flag and an optional copy of a related-object
 * list; ToString shows it as "ID - name".
 */
using System.Collections.Generic;

namespace ZalnoRa
{
	public class WowObject
	{
		public string name;
		public int ID;
		public bool singletonFlag;
		private List<WowObject> relatedObjects;
		
		public WowObject(string name, string ID)
		{
			this.name = name;
			// int.Parse throws on non-numeric text; the int constructor also passes through here.
			this.ID = int.Parse(ID);
		}
		
		public WowObject(string name, int ID) :this(name, ID.ToString())
		{
		}
		
		public void PopulateRelatedObjects(List<WowObject> relatedObjects) {
			this.relatedObjects = new List<WowObject>(relatedObjects);
		}
		
		public override string ToString () {
			return (ID.ToString() + " - " + name);
		}
		
	}
}
