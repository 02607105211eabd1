// Stand-in for the simulator interface, the host program that the panels talk to. It fills the
// shared memory from lines typed on its standard input and prints each UDP command that a panel
// sends. Start: mono SimInterface.exe [port]. Input lines: "<Map> <Field> <value>", for example
// "RadioData XPNDR 4521" or "MiscData Simulator MSFS".
using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;

static class Program
{
	static readonly string[] maps = { "EnviroData", "AcfSystemsData", "AnnunciatorData", "SwitchesData", "FuelData", "EngineData", "MiscData", "RadioData", "ButtonData" };

	static void Main(string[] args)
	{
		int port = args.Length > 0 ? int.Parse(args[0], CultureInfo.InvariantCulture) : Utility.InstrumentLink.defaultPort;
		foreach (string map in maps)
		{
			Call(map, "openOrCreate");
			Call(map, "initialize");
			Call(map, "read");
		}

		UdpClient listener = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
		Thread receiver = new Thread(() =>
		{
			IPEndPoint sender = null;
			while (true)
			{
				Console.WriteLine(Encoding.ASCII.GetString(listener.Receive(ref sender)));
			}
		});
		receiver.IsBackground = true;
		receiver.Start();
		Console.WriteLine("listening on 127.0.0.1:" + port);

		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] parts = line.Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (parts.Length == 0)
			{
				continue;
			}
			Type type = Array.IndexOf(maps, parts[0]) >= 0 ? typeof(MemoryMap.EnviroData).Assembly.GetType("MemoryMap." + parts[0]) : null;
			object data = type == null ? null : type.GetField("data", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).GetValue(null);
			FieldInfo field = data == null || parts.Length < 2 ? null : data.GetType().GetField(parts[1]);
			double number = 0;
			string value = parts.Length > 2 ? parts[2] : "";
			if (field == null)
			{
				Console.WriteLine("unknown map or field: " + line);
			}
			else if (field.FieldType == typeof(double) && !double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
			{
				Console.WriteLine("not a number: " + line);
			}
			else
			{
				field.SetValue(data, field.FieldType == typeof(double) ? (object)number : value);
				Call(parts[0], "write");
			}
		}
	}

	static void Call(string map, string method)
	{
		typeof(MemoryMap.EnviroData).Assembly.GetType("MemoryMap." + map).GetMethod(method, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy).Invoke(null, null);
	}
}
