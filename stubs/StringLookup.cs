// Stand-in for the lookup of the strings that the code hides from a reader. It decodes nothing:
// each call returns the key's own decimal text, so every section, key, element name or menu text
// that is keyed by such a call simply uses that text.
using System.Globalization;

public static class StringLookup
{
	public static string Get(int key)
	{
		return key.ToString(CultureInfo.InvariantCulture);
	}
}
