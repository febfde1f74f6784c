// Stand-in for the maker's HComm library (not available): only the members ParaMon calls, doing Modbus over TCP and serial.
using System.IO.Ports;

namespace HComm.Common
{
	// Reply kinds: each value is the Modbus function code of the reply; the aliases are the names
	// that HCommPro, HCommAir and the older program versions give the same reply.
	public enum Command
	{
		None = 0,
		Read = 0x03, ReadMen = Read, MonitorResponseInfo = Read,          // read holding registers (GetParam)
		Mor = 0x04, ReadInput = Mor, MonitorResponseState = Mor,           // read input registers (GetState)
		Write = 0x06, WriteMen = Write, MonitorResponseWrite = Write,      // write single register (SetParam, SetGraph)
		Info = 0x11, ReadInfo = Info, MonitorResponseToolInfo = Info,      // report server id (tool information)
		Graph = 0x64, Monitoring0 = Graph, GR_DATA = Graph, MonitorResponseGraph = Graph,              // graph pushed by the tool
		GraphRes = 0x65, Monitoring1 = GraphRes, GR_DONE = GraphRes, MonitorResponseGraphPlus = GraphRes, // graph result pushed by the tool
		GraphAd = 0x66, Monitoring2 = GraphAd, MonitorResponseGraphAd = GraphAd, // AD graph block (GetGraph)
		Error = 0x80, MonitorResponseError = Error                         // exception reply, or an error of this library
	}

	public enum ConnectionState
	{
		DisConnected,
		Connecting,
		Connected
	}

	// The order is that of the tool editor's connection list (index + 1).
	public enum CommType
	{
		None,
		Serial,
		Ethernet,
		Usb,
		Air,
		Network = Ethernet
	}

	// Modbus exception codes (1..255) and this library's own errors (above 255).
	public enum ModbusException
	{
		IllegalFunction = 1,
		IllegalDataAddress = 2,
		WriteDataError = 3,
		NoResponse = 0x100,
		Crc = 0x101,
		InvalidMFrame = 0x102
	}
}

namespace HComm.Device
{
	public static class HcSerial
	{
		public static string[] GetPortNames() => SerialPort.GetPortNames();

		public static int[] GetBaudRates() => new[] { 9600, 19200, 38400, 57600, 115200 };
	}

	// No USB tool exists here: the list is empty and a USB connection fails.
	public static class HcUsb
	{
		public static string[] GetDeviceNames() => new string[0];
	}
}
