/*
 * Saves a tour guide project to a file with BinaryFormatter and reads it back; saving creates the
 * file or overwrites it. Reading goes through a binder that admits types from the project's
 * assembly and this one, plus mscorlib generic lists of project types, and throws for any other
 * type.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace ZalnoRa
{
	class Serializer {
		internal Serializer() {
		
		}
		
		internal void SerializeObject(string filename, WowTourGuideGenerator.TourGuideProject project) 
		{
			Stream fs = File.Open(filename, FileMode.Create);
			
			BinaryFormatter bf = new BinaryFormatter();
			
			bf.Serialize(fs, project);
			
			fs.Close();
		}

		internal WowTourGuideGenerator.TourGuideProject DeSerializeObject(string filename)
		{
			WowTourGuideGenerator.TourGuideProject objectInFile;
			
			Stream fs = File.Open(filename, FileMode.Open);
			
			try {
				BinaryFormatter bf = new BinaryFormatter();
				// Set before Deserialize, so each type named in the stream passes through
				// BindToType first.
				bf.Binder = new ProjectBinder();
				
				objectInFile = (WowTourGuideGenerator.TourGuideProject)bf.Deserialize(fs);
			} finally {
				// Closes the stream even when deserialization or the cast throws.
				fs.Close();
			}
			
			return objectInFile;
		}

		/// <summary>
		/// Only lets types from the project assemblies, and the framework's lists of them, be read back.
		/// </summary>
		private sealed class ProjectBinder : SerializationBinder {
			public override Type BindToType(string assemblyName, string typeName) {
				string shortName = new AssemblyName(assemblyName).Name;
				// Only assembly short names are compared, so the version and key parts of the name
				// play no part.
				if ((shortName == "mscorlib" && typeName.StartsWith("System.Collections.Generic.List`1[[WowTourGuideGenerator."))
				    || shortName == typeof(WowTourGuideGenerator.TourGuideProject).Assembly.GetName().Name
				    || shortName == typeof(Serializer).Assembly.GetName().Name)
					return null;
				throw new SerializationException("Type not allowed in project file: " + typeName);
			}
		}

	}
}
