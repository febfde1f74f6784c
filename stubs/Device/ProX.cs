// Stand-in for the ParaMon-Pro X controller and its tools (no device here): the controller's session (HCommPro's protocol) and file area.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using HCommPro.Info;
using HCommPro.Manager;
using HCommPro.Utils;

namespace Device
{
	// The ParaMon-Pro X controller: frames as HCommPro's SessionManager describes them (16-byte header, reply = id + 1),
	// member and scan tool lists, Modbus tunnelled to the member tools, the Set* blocks kept as files in its FTP area
	// (files/set/*.dat), fastening results sent as TightInfo until acknowledged and written to the day's log file.
	public class ProX
	{
		private const string Serial = "PX24010001", Version = "1.00.0";

		// Set* blocks: request id, file, size (the write id is the request id + 30, the reply the request id + 1).
		private static readonly (MessageIdTypes id, string file, int size)[] Blocks =
		{
			(MessageIdTypes.SetOperationRequest, "operation", 220), (MessageIdTypes.SetIoRequest, "io", 96),
			(MessageIdTypes.SetLogRequest, "log", 26), (MessageIdTypes.SetBarcodeRequest, "barcode", 8),
			(MessageIdTypes.SetNetworkRequest, "network", 69), (MessageIdTypes.SetShareRequest, "share", 280),
			(MessageIdTypes.SetSoundRequest, "sound", 512)
		};

		private readonly object _sync;
		private readonly List<Tool> _members, _scan;
		private readonly string _root, _files;
		private readonly List<NetworkStream> _sessions = new List<NetworkStream>();
		private readonly List<(uint id, byte[] body)> _events = new List<(uint, byte[])>(); // TightInfo not acknowledged yet
		private DateTime _sent;
		private uint _eventId;
		private byte[] _last;
		private TimeSpan _clock;   // SetDateTime: the controller's clock less this machine's
		private bool _graph;       // GraphProMonitoring started (100) or stopped (104)
		private DateTime _firmware;

		public ProX(object sync, string root, List<Tool> members, List<Tool> scan)
		{
			_sync = sync;
			_root = root;
			_members = members;
			_scan = scan;
			_files = Path.Combine(root, "files");
			foreach (FileManager.SystemPath folder in Enum.GetValues(typeof(FileManager.SystemPath)))
				Directory.CreateDirectory(Path.Combine(root, folder.GetDescription()));
			var app = Path.Combine(root, "bmcapp");
			if (!File.Exists(app))
				File.WriteAllText(app, $"ParaMon-Pro X {Version}\n");
			_firmware = File.GetLastWriteTimeUtc(app);
			var log = Path.Combine(_files, "set", "log.dat");
			if (!File.Exists(log)) // factory setting: results stored with every field, no curve, channel 1 torque, 5 ms
				File.WriteAllBytes(log, Enumerable.Repeat((byte)1, 22).Concat(new byte[] { 0, 1, 0, 1 }).ToArray());
			foreach (var tool in members.Concat(scan))
				tool.Fastened += OnFastened;
			foreach (var tool in members)
				Attach(tool);
		}

		public void Start(IPAddress ip, int port)
		{
			var listener = new TcpListener(ip, port);
			listener.Start();
			new Thread(() =>
			{
				while (true)
				{
					var client = listener.AcceptTcpClient();
					client.SendTimeout = 2000; // a program that stops reading is dropped, not waited for
					new Thread(() => Serve(client)) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
			new Thread(Resend) { IsBackground = true }.Start();
		}

		private void Attach(Tool tool)
		{
			tool.Push = pdu => Send(MessageIdTypes.ModbusReply, 0, Id(_members.IndexOf(tool)).Concat(pdu).ToArray());
			Directory.CreateDirectory(Path.Combine(_files, "tool", tool.Name));
			var barcodes = Path.Combine(_files, "tool", tool.Name, "barcode.bm");
			if (!File.Exists(barcodes))
				File.WriteAllText(barcodes, "");
		}

		private static byte[] Id(int id) => new[] { (byte)(id >> 8), (byte)id };

		private static byte[] Frame(MessageIdTypes id, int rev, byte[] body)
		{
			var length = 16 + body.Length;
			return new byte[] { (byte)(length >> 8), (byte)length, (byte)((int)id >> 8), (byte)id, (byte)(rev >> 8), (byte)rev }
				.Concat(new byte[10]).Concat(body).ToArray();
		}

		// A frame to every connected program (events and pushed tool frames).
		private void Send(MessageIdTypes id, int rev, byte[] body)
		{
			foreach (var stream in _sessions.ToList())
				Write(stream, Frame(id, rev, body));
		}

		private void Write(NetworkStream stream, byte[] frame)
		{
			try
			{
				stream.Write(frame, 0, frame.Length);
			}
			catch (Exception)
			{
				_sessions.Remove(stream);
			}
		}

		private void Serve(TcpClient client)
		{
			var stream = client.GetStream();
			Console.WriteLine($"prox: program connected from {client.Client.RemoteEndPoint}");
			lock (_sync)
				_sessions.Add(stream);
			try
			{
				var header = new byte[16];
				while (Read(stream, header))
				{
					var body = new byte[Math.Max(0, (header[0] << 8 | header[1]) - 16)];
					if (!Read(stream, body))
						break;
					var id = (MessageIdTypes)(header[2] << 8 | header[3]);
					var rev = header[4] << 8 | header[5];
					lock (_sync)
					{
						var reply = Handle(stream, id, rev, body);
						if (reply != null)
							Write(stream, Frame(reply.Value.id, rev, reply.Value.body));
					}
				}
			}
			catch (Exception)
			{
				// closed
			}
			lock (_sync)
				_sessions.Remove(stream);
			client.Close();
			Console.WriteLine("prox: program disconnected");
		}

		private static bool Read(Stream stream, byte[] buffer)
		{
			for (int n = 0, r; n < buffer.Length; n += r)
			{
				if ((r = stream.Read(buffer, n, buffer.Length - n)) == 0)
					return false;
			}
			return true;
		}

		private static (MessageIdTypes, byte[])? Error(MessageIdTypes id, int code) =>
			(MessageIdTypes.ErrorReply, Id((int)id).Concat(Id(code)).ToArray());

		// The answer to one request (null: none); codes of error replies: 1 unknown message, 2 revision or index not served.
		private (MessageIdTypes id, byte[] body)? Handle(NetworkStream stream, MessageIdTypes id, int rev, byte[] body)
		{
			int U16(int offset) => body.Length >= offset + 2 ? body[offset] << 8 | body[offset + 1] : -1;
			var reply = (MessageIdTypes)((int)id + 1);
			var empty = new byte[0];
			if (id != MessageIdTypes.ModbusRequest && id != MessageIdTypes.MemberToolRequest && id != MessageIdTypes.ScanToolRequest)
				Console.WriteLine($"prox: message {(int)id} ({id}) rev {rev}, {body.Length} bytes");
			switch (id)
			{
				case MessageIdTypes.InformationRequest:
					return (reply, Text(Serial, 10).Concat(Text(Version, 10)).ToArray());
				case MessageIdTypes.MemberToolRequest:
					return (reply, Id(_members.Count).Concat(_members.SelectMany(t => Record(t, true))).ToArray());
				case MessageIdTypes.ScanToolRequest:
					return (reply, Id(_scan.Count).Concat(_scan.SelectMany(t => Record(t, false).Take(35))).ToArray());
				case MessageIdTypes.AddMemberTool:
				case MessageIdTypes.DeleteMemberTool:
					var add = id == MessageIdTypes.AddMemberTool;
					var (from, to) = add ? (_scan, _members) : (_members, _scan);
					var index = U16(0);
					if (index < 0 || index >= from.Count)
						return Error(id, 2);
					var tool = from[index];
					from.RemoveAt(index);
					to.Add(tool);
					if (add)
						Attach(tool);
					else
						tool.Push = null;
					Console.WriteLine($"prox: tool {tool.Number} ({tool.Name}) {(add ? "registered" : "released")}");
					return (reply, empty);
				case MessageIdTypes.ChangeToolInfo:
					index = U16(0);
					if (index < 0 || index >= _members.Count)
						return Error(id, 2);
					var name = Encoding.ASCII.GetString(body.Skip(2).Take(32).ToArray()).Split('\0')[0];
					var folder = Path.Combine(_files, "tool", _members[index].Name);
					if (name.Length > 0 && name != _members[index].Name && Directory.Exists(folder) && !Directory.Exists(Path.Combine(_files, "tool", name)))
						Directory.Move(folder, Path.Combine(_files, "tool", name));
					_members[index].Name = name;
					Attach(_members[index]);
					return (reply, empty);
				case MessageIdTypes.ModbusRequest:
					index = U16(0);
					if (body.Length < 3)
						return Error(id, 2);
					var pdu = body.Skip(2).ToArray();
					byte[] Reply(byte[] answer) => Frame(MessageIdTypes.ModbusReply, 0, Id(index).Concat(answer).ToArray());
					if (index < _members.Count)
						_members[index].Handle(pdu, answer => Write(stream, Reply(answer)));
					else
						Write(stream, Reply(new[] { (byte)(pdu[0] | 0x80), (byte)0x0B })); // gateway target failed
					return null;
				case MessageIdTypes.Reset:
					var app = File.GetLastWriteTimeUtc(Path.Combine(_root, "bmcapp"));
					Console.WriteLine(app != _firmware ? $"prox: restart with the new firmware bmcapp ({new FileInfo(Path.Combine(_root, "bmcapp")).Length} bytes)" : "prox: restart");
					_firmware = app;
					return (reply, empty);
				case MessageIdTypes.SetDateTime:
					var v = Enumerable.Range(0, 6).Select(i => U16(2 * i)).ToArray();
					if (v.Any(x => x < 0))
						return Error(id, 2);
					_clock = new DateTime(v[0], v[1], v[2], v[3], v[4], v[5]) - DateTime.Now;
					Console.WriteLine($"prox: clock set to {Now:yyyy-MM-dd HH:mm:ss}");
					return (reply, empty);
				case MessageIdTypes.TightInfoAcknowledge:
					var ack = body.Length >= 4 ? (uint)(body[0] << 24 | body[1] << 16 | body[2] << 8 | body[3]) : 0;
					_events.RemoveAll(x => x.id == ack);
					_sent = DateTime.MinValue; // the next one goes out at once
					return null;
				case MessageIdTypes.TightInfo + 2: // 21: a stored result, the last one
					return _last == null ? Error(id, 2) : (MessageIdTypes.TightInfoOldReply, _last);
				case MessageIdTypes.JobInfoAcknowledge:
					return null;
				case MessageIdTypes.JobInfo:          // the program changed the job files
				case MessageIdTypes.ReadBarcode:      // the program uploaded files/barcode.prox
				case MessageIdTypes.AssyTool:
					return (reply, empty);
				case MessageIdTypes.XmlVersionReply - 1: // 29: the parameter map version of each member tool
					return (MessageIdTypes.XmlVersionReply, _members.SelectMany(t => Id(t.MapVersion)).ToArray());
				case MessageIdTypes.GraphProMonitoring - 4: // 100: start, 104: stop
				case MessageIdTypes.GraphProMonitoring:
					_graph = id != MessageIdTypes.GraphProMonitoring;
					return (reply, empty);
			}
			var block = Blocks.FirstOrDefault(b => b.id == id || (int)b.id + 30 == (int)id);
			if (block.file == null)
				return Error(id, 1);
			var stored = Block(block.file, block.size);
			var tools = id == MessageIdTypes.SetBarcodeRequest || id == MessageIdTypes.SET_BARCODE;
			if (id == block.id) // request: the stored block (Operation: 178 bytes at revision 0, 220 at 1)
			{
				if (rev > (id == MessageIdTypes.SetOperationRequest ? 1 : 0) || tools && (body.Length < 1 || body[0] >= 8))
					return Error(id, 2);
				return (reply, tools ? new[] { body[0], stored[body[0]] } : stored.Take(id == MessageIdTypes.SetOperationRequest && rev == 0 ? 178 : block.size).ToArray());
			}
			if (tools) // write of one tool's barcode enable: tool index, enable
			{
				if (body.Length < 2 || body[0] >= 8)
					return Error(id, 2);
				stored[body[0]] = body[1];
			}
			else
				Array.Copy(body, stored, Math.Min(body.Length, stored.Length));
			File.WriteAllBytes(Path.Combine(_files, "set", block.file + ".dat"), stored);
			return (reply, empty);
		}

		private DateTime Now => DateTime.Now + _clock;

		private static byte[] Text(string text, int size)
		{
			var bytes = new byte[size];
			Encoding.ASCII.GetBytes(text ?? "", 0, Math.Min(size, (text ?? "").Length), bytes, 0);
			return bytes;
		}

		// ToolInfo record: serial, IP, port, firmware version, model code, model name; members also name and online state.
		private static byte[] Record(Tool tool, bool member)
		{
			var f = tool.Firmware;
			var version = f[0] * 1000 + f[1] * 10 + f[2];
			return Text(tool.Serial, 10).Concat(new byte[] { 127, 0, 0, 1 }).Concat(Id(tool.Port)).Concat(Id(version))
				.Concat(new[] { (byte)tool.Code }).Concat(Text(tool.DriverName, 16))
				.Concat(Text(member ? tool.Name : "", 32)).Concat(new[] { (byte)(member ? 1 : 0) }).ToArray();
		}

		// A member tool's result: TightInfo (MonitorInfo, with the curve of the log block's channels while the graph
		// monitoring runs), kept until acknowledged; the line of the day's log file when the log block stores results.
		private void OnFastened(Tool tool, Cycle c)
		{
			var index = _members.IndexOf(tool);
			if (index < 0)
				return;
			var log = Block("log", 26);
			var sampling = new[] { 2, 5, 10, 1, 0.1, 0.2, 0.5 }[Math.Min(6, (int)log[25])];
			var kinds = new[] { 0, 1, 3, 4, 8, 2 }; // Pro X graph types -> curve kinds: none, torque, speed, angle, torque-angle, current
			var graph = _graph && log[22] == 1;
			var ch1 = graph && log[23] < kinds.Length ? c.Curve(kinds[log[23]], sampling) : new short[0];
			var ch2 = graph && log[24] > 0 && log[24] < kinds.Length ? c.Curve(kinds[log[24]], sampling) : new short[0];
			var time = c.Time + _clock;
			var body = new List<byte> { (byte)index, 0, 0, (byte)(ch1.Length > 0 ? log[23] : 0) };
			body.AddRange(Id(ch1.Length));
			body.Add((byte)(ch2.Length > 0 ? log[24] : 0));
			body.AddRange(Id(ch2.Length));
			body.AddRange(new byte[] { log[25], 2 });
			body.AddRange(Text(time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), 20));
			var eventId = ++_eventId;
			body.AddRange(new[] { (byte)(eventId >> 24), (byte)(eventId >> 16), (byte)(eventId >> 8), (byte)eventId });
			foreach (var x in new[] { c.TimeMs / 10, c.Preset, c.Target, c.Torque, c.Speed, c.Angle1, c.Angle2, c.Angle3, c.Remain, c.Error,
				c.Direction, c.Status, c.SnugAngle, c.Seating, c.Clamp, c.Prevailing, c.SnugTorque })
				body.AddRange(Id(x));
			body.AddRange(new byte[17]);
			body.AddRange(Text(c.Barcode, 32));
			body.AddRange(ch1.Concat(ch2).SelectMany(x => Id(x)));
			body[1] = (byte)(body.Count >> 8);
			body[2] = (byte)body.Count;
			_last = body.ToArray();
			_events.Add((eventId, _last));
			if (_events.Count > 100)
				_events.RemoveAt(0);
			if (_events.Count == 1)
				_sent = DateTime.MinValue; // at once when nothing waits for an acknowledge
			Console.WriteLine($"prox: TightInfo {eventId} of member {index} ({tool.Name}), curve {ch1.Length}+{ch2.Length} samples");
			if (log[0] != 1)
				return;
			var folder = Path.Combine(_files, "log", $"{time:yyyy}", $"{time:MM}", $"{time:dd}");
			Directory.CreateDirectory(folder);
			var line = string.Join(",", new object[] { time.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture), "", "", c.Barcode, tool.Name, c.TimeMs, c.Preset,
				c.Target / 100.0, c.Torque / 100.0, c.Speed, c.Angle1, c.Angle2, c.Angle3, c.Remain, c.Error, c.Direction, c.Status, c.SnugAngle,
				c.Seating / 100.0, c.Clamp / 100.0, c.Prevailing / 100.0, c.SnugTorque / 100.0, eventId, ch1.Length > 0 ? 1 : 0 }
				.Select(x => Convert.ToString(x, CultureInfo.InvariantCulture)));
			File.AppendAllText(Path.Combine(folder, $"{time:yyyyMMdd}.csv"), line + "\n");
		}

		private byte[] Block(string file, int size)
		{
			var path = Path.Combine(_files, "set", file + ".dat");
			var stored = File.Exists(path) ? File.ReadAllBytes(path) : new byte[0];
			Array.Resize(ref stored, size);
			return stored;
		}

		// The oldest TightInfo not acknowledged goes out again every 3 s (at once after an acknowledge).
		private void Resend()
		{
			while (true)
			{
				Thread.Sleep(100);
				lock (_sync)
				{
					if (_events.Count == 0 || _sessions.Count == 0 || (DateTime.Now - _sent).TotalSeconds < 3)
						continue;
					Send(MessageIdTypes.TightInfo, 0, _events[0].body);
					_sent = DateTime.Now;
				}
			}
		}
	}
}
