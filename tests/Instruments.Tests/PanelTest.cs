using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using PerpetuumSoft.Instrumentation.Model;
using PerpetuumSoft.Instrumentation.Windows.Forms;
using Utility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Instruments.Tests
{
	/// <summary>
	/// Base of the tests: a fresh ini folder per test, the shared settings put back to their
	/// defaults, and a loopback UDP socket that stands where the simulator interface listens.
	/// </summary>
	public abstract class PanelTest : IDisposable
	{
		protected readonly string folder = Path.Combine(Path.GetTempPath(), "panel-test-" + Guid.NewGuid().ToString("N"));
		private readonly UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
		private readonly List<Form> forms = new List<Form>();

		protected PanelTest()
		{
			Directory.CreateDirectory(folder);
			ApplicationSettings.iniPathInstrument = Ini;
			InstrumentSettings.lockInstrument = false;
			InstrumentSettings.showBezel = true;
			InstrumentSettings.instrumentLighting = "Default";
			InstrumentSettings.enableNightMode = true;
			listener.Client.ReceiveTimeout = 300;
		}

		protected string Ini
		{
			get { return Path.Combine(folder, "panel.ini"); }
		}

		/// <summary>
		/// Constructs the form, points it at this test's ini and runs its Load handlers.
		/// </summary>
		protected T Open<T>() where T : Form, new()
		{
			T form = new T();
			forms.Add(form);
			ApplicationSettings.iniPathInstrument = Ini;
			InstrumentLink.ipEndPoint = (IPEndPoint)listener.Client.LocalEndPoint;
			Invoke(form, typeof(Form), "OnLoad", EventArgs.Empty);
			return form;
		}

		protected static object Invoke(object target, Type type, string method, params object[] args)
		{
			return type.GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
		}

		protected static object Call(object target, string method, params object[] args)
		{
			return Invoke(target, target.GetType(), method, args);
		}

		protected static void Tick(Form form, string handler)
		{
			Call(form, handler, null, EventArgs.Empty);
		}

		/// <summary>
		/// Puts a button press in the map, runs one tick and gives what is left in the map.
		/// </summary>
		protected static string PressLeft(Form form, string handler, string press)
		{
			MemoryMap.ButtonData.data.ButtonPressed = press;
			MemoryMap.ButtonData.write();
			Tick(form, handler);
			MemoryMap.ButtonData.read();
			return MemoryMap.ButtonData.data.ButtonPressed;
		}

		protected static T Get<T>(object target, string field)
		{
			return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
		}

		protected static Element Element(Form form, string widget, string name)
		{
			return Get<IndicatorWidget>(form, widget).Instrument.GetObject(name);
		}

		/// <summary>
		/// The texts that the panel sent since the last call, in order.
		/// </summary>
		protected List<string> Sent()
		{
			List<string> texts = new List<string>();
			IPEndPoint from = null;
			try
			{
				while (true)
				{
					texts.Add(Encoding.ASCII.GetString(listener.Receive(ref from)));
				}
			}
			catch (SocketException)
			{
			}
			return texts;
		}

		public void Dispose()
		{
			forms.ForEach(f => f.Dispose());
			listener.Close();
			Directory.Delete(folder, true);
		}
	}
}
