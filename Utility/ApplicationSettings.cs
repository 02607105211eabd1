using System;
using System.IO;

namespace Utility
{
	/// <summary>
	/// Where the panel keeps its files. The forms append @"\name.ini" to dataFilePath, so it has no
	/// trailing separator.
	/// </summary>
	public static class ApplicationSettings
	{
		public static string dataFilePath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
		public static string iniPathInstrument;
	}
}
