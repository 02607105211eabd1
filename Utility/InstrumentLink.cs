using System.Net;
using System.Net.Sockets;
using System.Text;

namespace Utility
{
	/// <summary>
	/// Sends the panel's commands as UDP text to the simulator interface.
	/// </summary>
	public static class InstrumentLink
	{
		public const int defaultPort = 52000;
		public static IPAddress ipAddress = IPAddress.Loopback;
		public static int portNumber = defaultPort;
		public static IPEndPoint ipEndPoint = new IPEndPoint(ipAddress, portNumber);

		public static void transmit(string text)
		{
			byte[] bytes = Encoding.ASCII.GetBytes(text);
			using (UdpClient client = new UdpClient())
			{
				client.Send(bytes, bytes.Length, ipEndPoint);
			}
		}
	}
}
