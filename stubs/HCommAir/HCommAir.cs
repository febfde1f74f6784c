// Stand-in for the maker's HCommAir library (not available): only the members ParaMon calls, doing Modbus over TCP and serial.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using HComm.Common;
using HCommAir.Manager;
using HCommAir.Tools;

namespace HCommAir
{
	// Sessions with tools (one HComm client each, found by IP/port name and port/baud rate), and the tools
	// that announce themselves by UDP datagrams "HCOMMAIR,serial,type,model,modbus port,available" on ScanPort.
	public class HCommAir
	{
		private const int ScanPort = 5001, ScanExpiry = 5000;

		private readonly List<HcSession> _sessions = new List<HcSession>();
		private readonly Dictionary<string, (HcToolInfo Info, DateTime Seen)> _scanned = new Dictionary<string, (HcToolInfo, DateTime)>();
		private UdpClient _udp;

		public event Action<HcToolInfo, ConnectionState> ChangedConnect;
		public event Action<HcToolInfo, Command, int, int[]> ReceivedMsg;

		public int MaxQueueSize { get; set; } = 100;

		public void Start()
		{
			if (_udp != null)
				return;
			try
			{
				var udp = new UdpClient();
				udp.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
				udp.Client.Bind(new IPEndPoint(IPAddress.Any, ScanPort));
				_udp = udp;
				new Thread(() => Listen(udp)) { IsBackground = true }.Start();
			}
			catch (SocketException ex)
			{
				Console.WriteLine($"HCommAir: no tool scan: {ex.Message}");
			}
		}

		public void Stop()
		{
			_udp?.Close();
			_udp = null;
			foreach (var session in GetAllSessions())
				UnRegisterTool(session.ToolInfo);
		}

		// The scan listens on every interface.
		public void ChangeInterfaceProp(IPv4InterfaceProperties prop)
		{
		}

		public List<HcToolInfo> GetScannedTools()
		{
			lock (_scanned)
			{
				foreach (var serial in _scanned.Where(x => (DateTime.Now - x.Value.Seen).TotalMilliseconds > ScanExpiry).Select(x => x.Key).ToList())
					_scanned.Remove(serial);
				return _scanned.Values.Select(x => x.Info).OrderBy(x => x.Serial).ToList();
			}
		}

		public List<HcSession> GetAllSessions()
		{
			lock (_sessions)
				return _sessions.ToList();
		}

		public List<HcToolInfo> GetRegisteredTools() => GetAllSessions().Select(x => x.ToolInfo).ToList();

		public HcSession GetSession(HcToolInfo info)
		{
			lock (_sessions)
				return _sessions.Find(x => x.ToolInfo.Ip == info.Ip && x.ToolInfo.Port == info.Port);
		}

		public bool RegisterTool(HcToolInfo info) => Open(info, CommType.Ethernet, 1);

		public void UnRegisterTool(HcToolInfo info)
		{
			var session = GetSession(info);
			if (session == null)
				return;
			lock (_sessions)
				_sessions.Remove(session);
			session.Close();
		}

		public bool ConnectManualTool(string target, int option, byte id, CommType type) => Open(new HcToolInfo { Ip = target, Port = option }, type, id);

		public void DisConnectManualTool(string target, int option, byte id, CommType type) => UnRegisterTool(new HcToolInfo { Ip = target, Port = option });

		// The Info reply fills the session's DeviceInfo and is handed on as Command.Read.
		private bool Open(HcToolInfo info, CommType type, byte id)
		{
			if (GetSession(info) != null)
				return false;
			var session = new HcSession(info) { MaxQueueSize = MaxQueueSize };
			session.SetUp(type);
			session.ChangedConnection += state => ChangedConnect?.Invoke(info, state ? ConnectionState.Connected : ConnectionState.DisConnected);
			session.ReceivedMsg += (cmd, addr, values) =>
			{
				if (cmd == Command.Info && values != null)
				{
					session.DeviceInfo.SetInfo(values);
					cmd = Command.Read;
				}
				ReceivedMsg?.Invoke(info, cmd, addr, values);
			};
			lock (_sessions)
				_sessions.Add(session);
			if (session.Connect(info.Ip, info.Port, id))
				return true;
			lock (_sessions)
				_sessions.Remove(session);
			return false;
		}

		private void Listen(UdpClient udp)
		{
			try
			{
				while (true)
				{
					var from = new IPEndPoint(IPAddress.Any, 0);
					var f = Encoding.ASCII.GetString(udp.Receive(ref from)).Trim().Split(',');
					if (f.Length < 6 || f[0] != "HCOMMAIR" || !int.TryParse(f[4], out var port))
						continue;
					var info = new HcToolInfo
					{
						Ip = from.Address.ToString(),
						Serial = f[1],
						ToolType = Enum.TryParse(f[2], out HcToolInfo.ToolModelType type) ? type : HcToolInfo.ToolModelType.None,
						Model = f[3],
						Port = port,
						AvailableConnection = f[5]
					};
					lock (_scanned)
						_scanned[info.Serial] = (info, DateTime.Now);
				}
			}
			catch (Exception)
			{
				// closed by Stop
			}
		}
	}

	// Older name of the same manager.
	public class HCommAirInterface : HCommAir
	{
	}
}

namespace HCommAir.Manager
{
	public class HcSession : HComm.HComm
	{
		public HcSession(HcToolInfo info)
		{
			ToolInfo = info;
		}

		public HcToolInfo ToolInfo { get; }
		public new HComm.HComm.DeviceInfo DeviceInfo { get; } = new HComm.HComm.DeviceInfo();
		public CommType SessionType => Type;
	}

	public static class HcManager
	{
		public static NetworkInterface[] GetAllInterfaces() => NetworkInterface.GetAllNetworkInterfaces();
	}
}

namespace HCommAir.Tools
{
	// A tool: IP (or serial port name) and Modbus port (or baud rate); scanned tools also carry serial, type,
	// model and AvailableConnection ("X" while another client holds the tool).
	public class HcToolInfo
	{
		public enum ToolModelType
		{
			None,
			[Description("MD")] MD,
			[Description("BM")] BM,
			[Description("BMT")] BMT,
			[Description("MDT")] MDT,
			[Description("BPT")] BPT,
			[Description("MDT+")] MDT_PLUS,
			[Description("BIT")] Bit,
			[Description("MDT")] Mdt = MDT
		}

		public string Ip { get; set; } = string.Empty;
		public int Port { get; set; }
		public string Serial { get; set; } = string.Empty;
		public string Model { get; set; } = string.Empty;
		public ToolModelType ToolType { get; set; }
		public string AvailableConnection { get; set; } = string.Empty;
	}
}

namespace HCommAir.Utils.Extend
{
	public static class ListExtend
	{
		public static void Swap<T>(this IList<T> list, int a, int b)
		{
			(list[a], list[b]) = (list[b], list[a]);
		}
	}
}
