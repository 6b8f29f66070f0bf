using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Diagnostics;
using GalmeLix.SaveSettings;

namespace GalmeLix
{
	/// <summary>
	/// Marker with no members, allowed once per target and not inherited.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple=false, Inherited=false)]
	public class SavePropertiesAttribute : System.Attribute
	{
		public SavePropertiesAttribute()
		{}
	}

	/// <summary>
	/// Static helpers that binary-serialize one object to a file and read it back, by default under
	/// the user's application data folder.
	/// </summary>
	public sealed class SaveProperties
	{
		private static string _defaultPath;

		/// <summary>
		/// Stores a default path where serialized objects are stored.  This is set to the company name in the application data folder.
		/// </summary>
		public static string DefaultPath
		{
			get
			{
				// Worked out once and cached; GetEntryAssembly can return null under some hosts,
				// and then the calling assembly's attributes are used.
				if(_defaultPath  ==  null)
				{
					// Comes from the Compnay information...
					string locationToSave = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

					Assembly mainModule = Assembly.GetEntryAssembly();
					if(mainModule == null)
						mainModule = Assembly.GetCallingAssembly();

					object[] compAttribs = mainModule.GetCustomAttributes(typeof(AssemblyCompanyAttribute), true);
					string companyName = "";
					if(compAttribs.Length > 0)
						companyName = ((AssemblyCompanyAttribute)compAttribs[0]).Company;

					// A missing company attribute and an empty one both give "Zenvoria".
					if(companyName == "")
						companyName = "Zenvoria";	// dumb default

					// With the default company name, the folder is the application data folder
					// plus "Zenvoria".
					_defaultPath = Path.Combine(locationToSave, companyName);
				}

				return _defaultPath;
			}
			set {_defaultPath = value;}
		}

		private static string _defaultFileName;

		/// <summary>
		/// Stores a default filename for a saved object.  This is set to the program name and ".options".
		/// </summary>
		public static string DefaultFileName
		{
			get
			{
				// Like DefaultPath, a missing or empty product name falls back to "PowerPrint",
				// giving "PowerPrint.options".
				if(_defaultFileName == null)
				{
						Assembly mainModule = Assembly.GetEntryAssembly();
						if(mainModule == null)
							mainModule = Assembly.GetCallingAssembly();

							
					object[] appAttribs = mainModule.GetCustomAttributes(typeof(AssemblyProductAttribute), true);
					string appName;
					if(appAttribs.Length > 0)
						appName = ((AssemblyProductAttribute)appAttribs[0]).Product;
					else
						appName = "PowerPrint";

					if(appName == "")
						appName = "PowerPrint";

					_defaultFileName = string.Format("{0}.options", appName);
					
				}
				return _defaultFileName;
			}
			set { _defaultFileName = value; }
		}

		private static string _defaultFullFileName;

		/// <summary>
		/// Full name of the file to store 
		/// </summary>
		public static string DefaultFullFileName
		{
			get
			{
				// Cached on first read, so later changes to DefaultPath or DefaultFileName do not
				// change it; SaveObject and LoadObject build their own paths from those two and
				// never read this value.
				if(_defaultFullFileName == null)
					_defaultFullFileName = Path.Combine(DefaultPath, DefaultFileName);
				return _defaultFullFileName;
			}
			set
			{
				_defaultFullFileName = value;
			}
		}

		private SaveProperties()
		{
		}
		

		/// <summary>
		/// Saves an object (usually just a simple serializable object like a struct), to the default location in the application data folder.
		/// </summary>
		/// <param name="objToSave">The serializable object (think struct).</param>
		public static void SaveObject(object objToSave)
		{
			SaveObject(objToSave, DefaultPath, DefaultFileName);
		}
		
		/// <summary>
		/// Saves an object locally but use a filename.
		/// </summary>
		/// <param name="objToSave">The object to save.</param>
		/// <param name="fileName">The filename; the default path will be used.</param>
		public static void SaveObject(object objToSave, string fileName)
		{
			SaveObject(objToSave, DefaultPath, fileName);
		}

		/// <summary>
		/// Saves an object in a specified path and filename.
		/// </summary>
		/// <param name="objToSave">The Object to save.</param>
		/// <param name="fullPath">The full path location to save the object (i.e. c:\MyFolder).</param>
		/// <param name="fileName">The file name to save to (i.e. MyObject.obj).</param>
		public static void SaveObject(object objToSave, string fullPath, string fileName)
		{
			string fullFileNameToSave = Path.Combine(fullPath, fileName);

			FileInfo fileInfo = new FileInfo(fullFileNameToSave);

			// Creates any missing folders first; FileMode.Create then overwrites an existing file.
			Directory.CreateDirectory(fileInfo.Directory.FullName);

			FileStream fs = new FileStream(fileInfo.FullName, FileMode.Create);

			BinaryFormatter formatter = new BinaryFormatter();
			// The same surrogate selector has to be used when loading, or saved objects cannot be
			// read back.
			formatter.SurrogateSelector = new ZenvoriaSurrogateSelector();
			
			try
			{
				// Use a custom formatter to save the object
				formatter.Serialize(fs, objToSave);
			}
			finally
			{
				fs.Close();
			}
		}

		/// <summary>
		/// Loads an object from a location using the default path and filename;
		/// </summary>
		/// <returns>The loaded object.  Cast it to how you saved it.</returns>
		public static object LoadObject()
		{
			return LoadObject(DefaultPath, DefaultFileName);
		}

		/// <summary>
		/// Loads an object using a given filename and the default path;
		/// </summary>
		/// <param name="FileName">The filename to load.</param>
		/// <returns>The loaded object; use a cast to make this an actaul object.</returns>
		public static object LoadObject(string FileName)
		{
			return LoadObject( DefaultPath, FileName);
		} 

		/// <summary>
		/// Loads an object from the specified full Path and filename.
		/// </summary>
		/// <param name="filePath">The path where the object is stored (i.e. c:\MyFolder).</param>
		/// <param name="fileName">The file name to load (i.e. MyObject.obj.</param>
		/// <returns>The loaded object; use a cast to make this an actual object.</returns>
		public static object LoadObject(string filePath, string fileName)
		{
			string fullFileNameToLoad = Path.Combine(filePath, fileName);

			// Every failure returns null: a missing file quietly, while serialization and IO
			// errors are traced. FileNotFoundException derives from IOException, so its handler
			// has to stay before the IOException one.
			try
			{	
				FileStream fs = new FileStream(fullFileNameToLoad, FileMode.Open);
				BinaryFormatter formatter = new BinaryFormatter();
				formatter.SurrogateSelector = new ZenvoriaSurrogateSelector();
				formatter.Binder = new ZenvoriaBinder();

				object ret = null;

				try
				{
					// Deserialization errors are caught here, so the stream is still closed and
					// null is returned.
					ret = formatter.Deserialize(fs);
				}
				catch(Exception deserEx)
				{
					Trace.WriteLine("Deserialization exception:" + deserEx);
				}
				

				fs.Close();

				return ret;
			}
			catch(System.Runtime.Serialization.SerializationException exc)
			{
				Trace.WriteLine(exc.ToString());
				return null;
			}
			catch(FileNotFoundException)
			{
				// No Error Message, this is not an exception there just is no file.
				return null;
			}
			catch(IOException exc)
			{
				Trace.WriteLine("IO Exception:" + exc);
				return null;
			}
		}
	}
}
