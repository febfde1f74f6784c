// Stand-in for the maker's HComm library (not available): only the members ParaMon calls, doing Modbus over TCP and serial.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using HComm.Common;

namespace HComm
{
	// Direct-tool client: Modbus TCP (Ethernet) or Modbus RTU (Serial). Requests wait in a queue and go out
	// one at a time; each reply, and each frame the tool pushes by itself (graphs), comes through ReceivedMsg.
	public class HComm
	{
		private const int BlockSize = 100, Tries = 3, ReplyTimeout = 500, SlowTimeout = 3000, ConnectTimeout = 3000;

		private class Request
		{
			public byte Fc;
			public ushort Addr;
			public byte[] Pdu;
			public int Timeout, Tries;
			public bool Active;
			public DateTime Sent;
		}

		private readonly object _sync = new object();
		private readonly List<Request> _queue = new List<Request>();
		private volatile object _link; // TcpClient or SerialPort of the current connection
		private byte _id;
		private ushort _tid;

		public event Action<bool> ChangedConnection;
		public event Action<Command, int, int[]> ReceivedMsg;

		public CommType Type { get; private set; }
		public ConnectionState State { get; private set; }
		public int MaxQueueSize { get; set; } = 100;
		public int QueueCount
		{
			get { lock (_sync) return _queue.Count; }
		}

		public void SetUp(CommType type)
		{
			Type = type;
		}

		// Opens the link (target = IP or port name, option = TCP port or baud rate, id = unit id);
		// ChangedConnection reports the outcome, then the tool information is requested (Command.Info).
		public bool Connect(string target, int option, byte id)
		{
			lock (_sync)
			{
				if (State != ConnectionState.DisConnected)
					return false;
				object link;
				try
				{
					switch (Type)
					{
						case CommType.Serial:
							var port = new SerialPort(target, option, Parity.None, 8, StopBits.One);
							port.Open();
							link = port;
							break;
						case CommType.Ethernet:
							link = new TcpClient();
							break;
						default:
							return false;
					}
				}
				catch (Exception ex)
				{
					Console.WriteLine($"HComm: {target}: {ex.Message}");
					return false;
				}
				_link = link;
				_id = id;
				_queue.Clear();
				State = ConnectionState.Connecting;
				new Thread(() => Run(link, target, option)) { IsBackground = true }.Start();
				return true;
			}
		}

		public bool Close()
		{
			var link = _link;
			if (link != null)
				Down(link);
			return true;
		}

		public bool GetInfo() => Add(0x11, 0, 0, false, true);

		// Reads of more than BlockSize registers go out in blocks, each answered on its own.
		public bool GetParam(ushort addr, ushort count, bool slow = false)
		{
			var ok = true;
			var offset = 0;
			do
			{
				ok &= Add(0x03, (ushort)(addr + offset), (ushort)Math.Min(BlockSize, count - offset), slow, true);
				offset += BlockSize;
			} while (offset < count);
			return ok;
		}

		public bool SetParam(ushort addr, ushort value, bool slow = false) => Add(0x06, addr, value, slow, false);

		public bool GetState(ushort addr, ushort count) => Add(0x04, addr, count, false, true);

		// Switches the tool's graph output on (a register write); the tool then pushes Graph / GraphRes frames.
		public bool SetGraph(ushort addr, ushort value) => Add(0x06, addr, value, false, true);

		// Asks for the next block of the AD graph, answered as GraphAd.
		public bool GetGraph(ushort addr, ushort count) => Add(0x66, addr, count, false, true);

		private bool Add(byte fc, ushort addr, ushort value, bool slow, bool once)
		{
			var pdu = fc == 0x11 ? new[] { fc } : new[] { fc, (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value };
			lock (_sync)
			{
				if (State != ConnectionState.Connected || _queue.Count >= MaxQueueSize)
					return false;
				if (once && _queue.Any(x => x.Pdu.SequenceEqual(pdu)))
					return true;
				_queue.Add(new Request { Fc = fc, Addr = addr, Pdu = pdu, Timeout = slow ? SlowTimeout : ReplyTimeout });
				return true;
			}
		}

		private void Run(object link, string target, int option)
		{
			var rx = new List<byte>();
			var buf = new byte[1024];
			try
			{
				if (link is TcpClient tcp && !tcp.ConnectAsync(target, option).Wait(ConnectTimeout))
					throw new TimeoutException($"no connection to {target}:{option}");
				lock (_sync)
				{
					if (_link != link)
						return;
					State = ConnectionState.Connected;
				}
				Raise(() => ChangedConnection?.Invoke(true));
				GetInfo();
				while (_link == link)
				{
					if (Pump(link, rx, buf))
						Thread.Sleep(5);
				}
			}
			catch (Exception ex)
			{
				if (_link == link)
					Console.WriteLine($"HComm: {target}: {ex.GetBaseException().Message}");
			}
			Down(link);
		}

		private void Down(object link)
		{
			lock (_sync)
			{
				if (_link != link)
					return;
				_link = null;
				_queue.Clear();
				State = ConnectionState.DisConnected;
			}
			try
			{
				if (link is TcpClient tcp)
					tcp.Close();
				else
					((SerialPort)link).Close();
			}
			catch (Exception)
			{
				// already gone
			}
			Raise(() => ChangedConnection?.Invoke(false));
		}

		// One turn of the connection thread: send the head request, read, hand on whole frames, time out. True when idle.
		private bool Pump(object link, List<byte> rx, byte[] buf)
		{
			Request head;
			lock (_sync)
				head = _queue.FirstOrDefault();
			if (head != null && !head.Active)
			{
				Send(link, head.Pdu);
				head.Active = true;
				head.Sent = DateTime.Now;
			}

			var n = Receive(link, buf);
			rx.AddRange(buf.Take(n));
			byte[] pdu;
			while ((pdu = link is TcpClient ? TcpFrame(rx) : RtuFrame(rx, head)) != null)
				Handle(pdu);

			if (head != null && head.Active && (DateTime.Now - head.Sent).TotalMilliseconds > head.Timeout)
			{
				head.Active = false;
				if (link is SerialPort)
					rx.Clear();
				if (++head.Tries >= Tries)
				{
					lock (_sync)
						_queue.Remove(head);
					Raise(Command.Error, head.Addr, new[] { (int)ModbusException.NoResponse });
				}
			}
			return n == 0;
		}

		private void Send(object link, byte[] pdu)
		{
			if (link is TcpClient tcp)
			{
				_tid++;
				var frame = new byte[] { (byte)(_tid >> 8), (byte)_tid, 0, 0, (byte)((pdu.Length + 1) >> 8), (byte)(pdu.Length + 1), _id }.Concat(pdu).ToArray();
				tcp.Client.Send(frame);
			}
			else
			{
				var frame = new[] { _id }.Concat(pdu).ToArray();
				frame = frame.Concat(Crc(frame, frame.Length)).ToArray();
				((SerialPort)link).Write(frame, 0, frame.Length);
			}
		}

		// Mono's SerialPort never raises DataReceived: both links are polled.
		private static int Receive(object link, byte[] buf)
		{
			if (link is TcpClient tcp)
			{
				if (!tcp.Client.Poll(0, SelectMode.SelectRead))
					return 0;
				var n = tcp.Client.Receive(buf);
				return n > 0 ? n : throw new IOException("connection closed by the tool");
			}
			var port = (SerialPort)link;
			var count = port.BytesToRead;
			return count > 0 ? port.Read(buf, 0, Math.Min(count, buf.Length)) : 0;
		}

		// MBAP header: transaction id, protocol id, length (unit id + PDU), unit id.
		private static byte[] TcpFrame(List<byte> rx)
		{
			if (rx.Count < 7)
				return null;
			var length = rx[4] << 8 | rx[5];
			if (rx.Count < 6 + length)
				return null;
			var pdu = rx.Skip(7).Take(length - 1).ToArray();
			rx.RemoveRange(0, 6 + length);
			return pdu.Length > 0 ? pdu : null;
		}

		// RTU: unit id, PDU, CRC-16 (low byte first); the length follows from the function code.
		private byte[] RtuFrame(List<byte> rx, Request head)
		{
			if (rx.Count < 4)
				return null;
			var fc = rx[1];
			var length = (fc & 0x80) != 0 ? 5
				: fc == 0x06 ? 8
				: fc == 0x03 || fc == 0x04 || fc == 0x11 || fc == 0x66 ? rx[2] + 5
				: fc == 0x64 || fc == 0x65 ? (rx[2] << 8 | rx[3]) + 6
				: -1;
			if (length > 0 && rx.Count < length)
				return null;
			var error = length < 0 ? ModbusException.InvalidMFrame : ModbusException.Crc;
			if (length > 0)
			{
				var crc = Crc(rx, length - 2);
				if (crc[0] == rx[length - 2] && crc[1] == rx[length - 1])
				{
					var pdu = rx.Skip(1).Take(length - 3).ToArray();
					rx.RemoveRange(0, length);
					return pdu;
				}
			}
			rx.Clear();
			Raise(Command.Error, head?.Addr ?? 0, new[] { (int)error });
			return null;
		}

		// A reply to the head request carries its address; frames that the tool pushes carry 0.
		private void Handle(byte[] pdu)
		{
			var fc = pdu[0];
			var cmd = (fc & 0x80) != 0 ? Command.Error : (Command)fc;
			var addr = 0;
			lock (_sync)
			{
				var head = _queue.FirstOrDefault();
				if (head != null && head.Active && head.Fc == (fc & 0x7F))
				{
					addr = head.Addr;
					_queue.RemoveAt(0);
				}
			}
			Raise(cmd, addr, Decode(cmd, pdu));
		}

		// Registers are big-endian words: unsigned in Read/Mor/Write, signed in the graphs; Info gives one value a byte.
		private static int[] Decode(Command cmd, byte[] p)
		{
			switch (cmd)
			{
				case Command.Read:
				case Command.Mor:
					return p.Length > 1 ? Words(p, 2, p[1], false) : null;
				case Command.Write:
					return Words(p, 1, 4, false);
				case Command.Info:
					return p.Length > 1 && p.Length >= 2 + p[1] ? p.Skip(2).Take(p[1]).Select(x => (int)x).ToArray() : null;
				case Command.Graph:
				case Command.GraphRes:
					return p.Length > 2 ? Words(p, 3, p[1] << 8 | p[2], true) : null;
				case Command.GraphAd:
					return p.Length > 1 && p[1] > 1 ? Words(p, 2, p[1], true) : null;
				case Command.Error:
					return p.Length > 1 ? new int[] { p[1] } : null;
				default:
					return null;
			}
		}

		private static int[] Words(byte[] p, int start, int bytes, bool signed)
		{
			if (p.Length < start + bytes)
				return null;
			var values = new int[bytes / 2];
			for (var i = 0; i < values.Length; i++)
			{
				var w = p[start + 2 * i] << 8 | p[start + 2 * i + 1];
				values[i] = signed ? (short)w : w;
			}
			return values;
		}

		private void Raise(Command cmd, int addr, int[] values) => Raise(() => ReceivedMsg?.Invoke(cmd, addr, values));

		// A failing handler is reported and does not stop the connection thread.
		private static void Raise(Action raise)
		{
			try
			{
				raise();
			}
			catch (Exception ex)
			{
				Console.WriteLine($"HComm: event handler: {ex}");
			}
		}

		// CRC-16/Modbus of the first count bytes.
		private static byte[] Crc(IList<byte> data, int count)
		{
			var crc = 0xFFFF;
			for (var i = 0; i < count; i++)
			{
				crc ^= data[i];
				for (var b = 0; b < 8; b++)
					crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
			}
			return new[] { (byte)crc, (byte)(crc >> 8) };
		}

		// Tool information (the Info reply, one value a byte): serial as 5 two-digit values, firmware version
		// major, minor, patch, driver model index (2 bytes), model code, used count (4 bytes, big-endian).
		public class DeviceInfo
		{
			public string Serial { get; private set; } = "0000000000";
			public string Version { get; private set; } = "0.00.0";
			public int Driver { get; private set; }
			public long UsedCount { get; private set; }

			public void SetInfo(int[] values)
			{
				int V(int i) => i < values.Length ? values[i] : 0;
				Serial = string.Concat(Enumerable.Range(0, 5).Select(i => V(i).ToString("D2")));
				Version = $"{V(5)}.{V(6):D2}.{V(7)}";
				Driver = V(8) << 8 | V(9);
				UsedCount = (long)V(11) << 24 | (long)V(12) << 16 | (long)V(13) << 8 | (long)V(14);
			}
		}
	}

	// Older name of the same client.
	public class HCommInterface : HComm
	{
	}
}
