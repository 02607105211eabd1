using System;
using System.Collections.Generic;
using System.IO;

namespace Utility
{
	/// <summary>
	/// The instrument ini at ApplicationSettings.iniPathInstrument: "[section]" lines followed by
	/// "key=value" lines. Names are matched without regard to case.
	/// </summary>
	public static class IniFiles
	{
		/// <summary>
		/// Gives the value, or null when the file, the section or the key is missing.
		/// </summary>
		public static string ReadInstrumentIni(string section, string key)
		{
			if (!File.Exists(ApplicationSettings.iniPathInstrument))
			{
				return null;
			}
			string current = null;
			foreach (string line in File.ReadAllLines(ApplicationSettings.iniPathInstrument))
			{
				string name = SectionName(line);
				if (name != null)
				{
					current = name;
				}
				else if (Same(current, section) && Same(KeyName(line), key))
				{
					return line.Substring(line.IndexOf('=') + 1);
				}
			}
			return null;
		}

		/// <summary>
		/// Sets the value, creating the file, section or key when needed. A null value removes the
		/// key; a null key removes the whole section.
		/// </summary>
		public static void WriteInstrumentIni(string section, string key, string value)
		{
			List<string> lines = File.Exists(ApplicationSettings.iniPathInstrument) ? new List<string>(File.ReadAllLines(ApplicationSettings.iniPathInstrument)) : new List<string>();
			int start = lines.FindIndex(l => Same(SectionName(l), section));
			int end = start < 0 ? lines.Count : lines.FindIndex(start + 1, l => SectionName(l) != null);
			if (end < 0)
			{
				end = lines.Count;
			}
			if (key == null)
			{
				if (start >= 0)
				{
					lines.RemoveRange(start, end - start);
				}
			}
			else
			{
				int found = start < 0 ? -1 : lines.FindIndex(start + 1, end - start - 1, l => Same(KeyName(l), key));
				if (found >= 0 && value == null)
				{
					lines.RemoveAt(found);
				}
				else if (found >= 0)
				{
					lines[found] = key + "=" + value;
				}
				else if (value != null)
				{
					if (start < 0)
					{
						lines.Add("[" + section + "]");
						end = lines.Count;
					}
					lines.Insert(end, key + "=" + value);
				}
			}
			File.WriteAllLines(ApplicationSettings.iniPathInstrument, lines.ToArray());
		}

		private static string SectionName(string line)
		{
			string trimmed = line.Trim();
			return trimmed.StartsWith("[") && trimmed.EndsWith("]") ? trimmed.Substring(1, trimmed.Length - 2).Trim() : null;
		}

		private static string KeyName(string line)
		{
			int equals = line.IndexOf('=');
			return equals < 0 ? null : line.Substring(0, equals).Trim();
		}

		private static bool Same(string a, string b)
		{
			return a != null && b != null && string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
		}
	}
}
