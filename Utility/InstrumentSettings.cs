namespace Utility
{
	/// <summary>
	/// The launch settings of a panel. The defaults serve a panel started on its own; a host passes
	/// its own values on the command line (see StartUp.parseCommandLine).
	/// </summary>
	public static class InstrumentSettings
	{
		public static string panelName = "Panel";
		public static int instrumentNumber = 1;
		public static bool lockInstrument = false;
		/// <summary>
		/// Nothing sets this: an unlicensed panel hides itself after ten minutes.
		/// </summary>
		public static bool instrumentLicensed = false;
		public static bool showBezel = true;
		public static int valueReadInterval = 100;
		public static string instrumentLighting = "Default";
		public static bool enableNightMode = true;
		public static string interfaceIPAddress = "127.0.0.1";
		public static int interfacePortNumber = InstrumentLink.defaultPort;
	}
}
