/*
 * Checks the pieces every panel shares: the instrument ini helper, command-line parsing into the
 * static settings, and a memory-map record. Each test leans on the fresh ini folder and default
 * settings from the base class. Static values the base class does not reset are put back by the
 * test that changed them.
 */
using System.IO;
using MemoryMap;
using Utility;
using Xunit;

namespace Instruments.Tests
{
	public class SharedTests : PanelTest
	{
		[Fact]
		public void IniGivesNullWhenMissingAndNullValueOrKeyRemoves()
		{
			Assert.Null(IniFiles.ReadInstrumentIni("Location", "X"));
			IniFiles.WriteInstrumentIni("Location", "X", "10");
			IniFiles.WriteInstrumentIni("Location", "Y", "20");
			IniFiles.WriteInstrumentIni("Size", "Zoom", "1.5");
			// Writing an existing key replaces its value rather than adding a second entry.
			IniFiles.WriteInstrumentIni("Location", "X", "11");
			Assert.Equal("11", IniFiles.ReadInstrumentIni("Location", "X"));
			// A key from another section is not visible through this one.
			Assert.Null(IniFiles.ReadInstrumentIni("Location", "Zoom"));
			Assert.Null(IniFiles.ReadInstrumentIni("Other", "X"));

			// A null value removes only that key; a null key removes the whole section and leaves
			// other sections alone.
			IniFiles.WriteInstrumentIni("Location", "X", null);
			Assert.Null(IniFiles.ReadInstrumentIni("Location", "X"));
			Assert.Equal("20", IniFiles.ReadInstrumentIni("Location", "Y"));

			IniFiles.WriteInstrumentIni("Location", null, null);
			Assert.Null(IniFiles.ReadInstrumentIni("Location", "Y"));
			Assert.Equal("1.5", IniFiles.ReadInstrumentIni("Size", "Zoom"));
		}

		[Fact]
		public void CommandLineFillsTheSettingsSkipsUnknownNamesAndNeverLicenses()
		{
			string dataFilePath = ApplicationSettings.dataFilePath;
			try
			{
				// Arguments are read as name and value pairs. The unknown name is skipped along
				// with its value, since the later pairs still parse. A licensing flag on the
				// command line is not applied.
				StartUp.parseCommandLine(new[] { "panel.exe", "-panelName", "ADF", "-unknown", "x", "-instrumentNumber", "3", "-instrumentLicensed", "true", "-interfacePortNumber", "50123", "-dataFilePath", folder, "-lockInstrument", "true" });
				Assert.Equal("ADF", InstrumentSettings.panelName);
				Assert.Equal(3, InstrumentSettings.instrumentNumber);
				Assert.Equal(50123, InstrumentSettings.interfacePortNumber);
				Assert.Equal(folder, ApplicationSettings.dataFilePath);
				Assert.True(InstrumentSettings.lockInstrument);
				Assert.False(InstrumentSettings.instrumentLicensed);
			}
			finally
			{
				// The base class resets neither of these, so they are put back here for later
				// tests.
				ApplicationSettings.dataFilePath = dataFilePath;
				InstrumentSettings.interfacePortNumber = InstrumentLink.defaultPort;
			}
		}

		[Fact]
		public void MapWrittenThroughOneOpenerIsReadThroughAnother()
		{
			// The local copy is zeroed after the write, so the value read back must come from the
			// map. Opening and initialising again must not clear what was written.
			RadioData.openOrCreate();
			RadioData.initialize();
			RadioData.data.XPNDR = 4521;
			RadioData.write();
			RadioData.data.XPNDR = 0;
			RadioData.openOrCreate();
			RadioData.initialize();
			RadioData.read();
			Assert.Equal(4521d, RadioData.data.XPNDR);
		}
	}
}
