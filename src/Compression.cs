/*
 * Packs data into single-entry zip archives in memory, unpacks the first entry back into a stream,
 * and round-trips objects through BinaryFormatter. A surrogate type copies instance fields by name
 * in both directions. Every result is a MemoryStream or byte array, so callers can chain the
 * helpers: serialize, then zip, then unzip, then deserialize.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using System.Runtime.Serialization;
using ICSharpCode.SharpZipLib.Checksum;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;
using ICSharpCode.SharpZipLib.Zip;


namespace GalmeLix
{
    /// <summary>
    /// Summary description for Compression.
    /// </summary>
    public class Compression
    {
        /// <summary>
        /// The private constructor keeps the class from being instantiated, so it is used only
        /// through its static methods.
        /// </summary>
        private Compression()
        {
        }

        /// <summary>
        /// GetNextEntry is called once, so only the first entry of the archive is read and any
        /// later entries are ignored. The data is copied in 2048-byte chunks until Read returns
        /// zero or less.
        /// </summary>
        public static MemoryStream UnzipDataToStream(byte[] data)
        {
            MemoryStream mem = new MemoryStream(data);
            ZipInputStream stream = new ZipInputStream(mem);
            stream.GetNextEntry();
			MemoryStream docData = new MemoryStream();
			
			byte[] buffer = new Byte[2048]; 
			while (true)
			{
				int bytesRead = stream.Read(buffer, 0, 2048);
				if (bytesRead <= 0) {break;}
				docData.Write(buffer, 0, bytesRead);
			}
			// The stream is rewound so callers can read it from the start without seeking first.
			docData.Position = 0;
			return docData;
        }

        public static byte[] GetDataFromStream(MemoryStream stream)
        {
            return stream.ToArray();
        }
		public static object DeserializeFromStream(Stream stream)
		{
			BinaryFormatter formatter = new BinaryFormatter();
			return formatter.Deserialize(stream);
		}
        /// <summary>
        /// The single entry is always named "data.xml", whatever the content is. The source is read
        /// from its current position in 1000-byte chunks.
        /// </summary>
        public static byte[] ZipDataFromStream(Stream stream)
        {
            byte[] buf = new byte[1000];
            MemoryStream ms = new MemoryStream();
            ZipOutputStream mem = new ZipOutputStream(ms);
            ZipEntry ze = new ZipEntry("data.xml");
            mem.PutNextEntry(ze);
            int bytesRead = 0;

            while ((bytesRead = stream.Read(buf, 0, 1000)) > 0)
            {
                mem.Write(buf, 0, bytesRead);
            }
            // Finish and Close must run before ToArray so the archive's closing records are in the
            // buffer. ToArray still works on a MemoryStream after it is closed.
            mem.Finish();
            mem.Close();

            return ms.ToArray();
        }

        public static Stream CreateStreamFromData(byte[] data)
		{
			return new MemoryStream(data);
		}

		public static  Stream SerializeObjectToStream(object obj)
		{
            BinaryFormatter binaryFormatter = new BinaryFormatter();
			MemoryStream ms = new MemoryStream();
			binaryFormatter.Serialize(ms, obj);
			// The stream is rewound so it can go straight to ZipDataFromStream or
			// DeserializeFromStream.
			ms.Position = 0;
			return ms;
		}

	}


	/// <summary>
	/// This serialization surrogate stores each public and non-public instance field that is not
	/// marked NonSerialized, keyed by the field's name. GetFields on the runtime type does not
	/// return private fields declared in base classes.
	/// </summary>
	public class ZenvoriaSerializationSurrogate : ISerializationSurrogate
	{
		public ZenvoriaSerializationSurrogate()
		{
		}

		public void GetObjectData(object obj, SerializationInfo info, StreamingContext context)
		{	
			FieldInfo[] fields = obj.GetType().GetFields(BindingFlags.NonPublic|BindingFlags.Public|BindingFlags.Instance);
			foreach(FieldInfo field in fields)
			{
				if (field.IsNotSerialized == false)
				{
					info.AddValue(field.Name, field.GetValue(obj));
				}
			}
		}

		/// <summary>
		/// A field is restored only when the entry name matches it, it is not NonSerialized, the
		/// value is non-null, and the value fits the field type. Any other entry is skipped
		/// silently and the field keeps its current value. The same object is returned.
		/// </summary>
		public object SetObjectData(object obj, SerializationInfo info, StreamingContext context, ISurrogateSelector selector)
		{	
			if (info != null)
			{
				foreach(SerializationEntry entry in info)
				{
                    FieldInfo field = obj.GetType().GetField(entry.Name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
					if ((field != null) && (field.IsNotSerialized == false) && (entry.Value != null)&& field.FieldType.IsInstanceOfType(entry.Value))
					{
						field.SetValue(obj, entry.Value);
					}
				}
			}
			return obj;
	}
	}
}
