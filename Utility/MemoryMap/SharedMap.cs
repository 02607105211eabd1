using System;
using System.IO;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Reflection;

namespace MemoryMap
{
	/// <summary>
	/// One block of shared memory between the simulator interface and the panels: a file-backed map
	/// in the temp folder, named after the class that holds it, so that every process on the
	/// machine opens the same one. The public fields of T are stored in declaration order, numbers
	/// as doubles and texts as length-prefixed strings.
	/// </summary>
	public class SharedMap<T> where T : new()
	{
		private const int capacity = 4096;
		private static MemoryMappedFile file;
		private static MemoryMappedViewStream view;
		private static readonly FieldInfo[] fields = typeof(T).GetFields().OrderBy(f => f.MetadataToken).ToArray();

		public static T data = new T();

		public static void openOrCreate()
		{
			string path = Path.Combine(Path.GetTempPath(), "MemoryMap." + typeof(T).DeclaringType.Name);
			FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
			if (stream.Length < capacity)
			{
				stream.SetLength(capacity);
			}
			file = MemoryMappedFile.CreateFromFile(stream, null, capacity, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
		}

		public static void initialize()
		{
			view = file.CreateViewStream(0, capacity);
		}

		public static void read()
		{
			view.Position = 0;
			BinaryReader reader = new BinaryReader(view);
			foreach (FieldInfo field in fields)
			{
				field.SetValue(data, field.FieldType == typeof(string) ? (object)reader.ReadString() : reader.ReadDouble());
			}
		}

		public static void write()
		{
			view.Position = 0;
			BinaryWriter writer = new BinaryWriter(view);
			foreach (FieldInfo field in fields)
			{
				if (field.FieldType == typeof(string))
				{
					writer.Write((string)field.GetValue(data) ?? "");
				}
				else
				{
					writer.Write((double)field.GetValue(data));
				}
			}
			writer.Flush();
		}
	}
}
