/*
 * Runs a request/response exchange over a serial port: callers queue framed packets (id, command
 * byte, big-endian fields, two-byte CRC), and a 10 ms timer sends the head of the queue and waits
 * for its reply. If no reply arrives in time, the head is resent until its retry count reaches
 * zero. Bytes that arrive are collected into a receive buffer by the port's DataReceived handler.
 * The timer moves them into an analysis buffer, checks length and CRC, hands the frame to
 * MsgReceived and removes the answered head. The send queue and receive buffer are shared across
 * threads and locked on themselves.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;

namespace ADSyncGraph
{
	public class ComManager
	{
		/// <summary>
		/// Gets the reply's id byte, its command, the address of the request at the queue head and
		/// the payload that follows the command byte.
		/// </summary>
		public delegate void ReceiveDataCallback(byte id, Command cmd, int addr, byte[] message);
		
		public SerialPort SerialPort
		{
			get
			{
				if (_serialPort == null)
				{
					// Code page 28591 maps every byte 0–255 to one char and back, so text from
					// ReadExisting converts back to the exact bytes received.
					_serialPort = new SerialPort { Encoding = Encoding.GetEncoding(28591), ReadBufferSize = 4096};
					_serialPort.DataReceived += SerialPort_DataReceived;
				}
				return _serialPort;
			}
		}

		private Timer WorkTimer
		{
			get
			{
				if (_workTimer == null)
				{
					_workTimer = new Timer(MsgCallback);
					// A period of -1 (Infinite) keeps the timer stopped until Connect starts it.
					_workTimer.Change(-1, -1);
				}
				return _workTimer;
			}
		}

		private int WorkTimeout { get; set; }
		public ReceiveDataCallback MsgReceived { get; set; }
		public bool IsConnected { get; set; }

		public bool Connect(string target, int option = 115200, byte id = 1)
		{
			if (IsConnected)
			{
				return false;
			}
			try
			{
				SerialPort.PortName = target;
				SerialPort.BaudRate = option;
				SerialPort.Open();
				_recvBuf.Clear();
				_sendBuf.Clear();
				_analBuf.Clear();
				// The buffers are emptied first so data from an earlier session is neither sent
				// nor parsed; the timer then ticks immediately and every 10 ms.
				WorkTimer.Change(0, 10);
				return IsConnected = true;
			}
			catch (Exception x)
			{
				Console.WriteLine(string.Format("Object: {0}", this));
				Console.WriteLine("Exception: " + x.Message);
				return false;
			}
		}

		public void Close()
		{
			if (SerialPort.IsOpen)
			{
				WorkTimer.Change(-1, -1);
				SerialPort.Close();
				IsConnected = false;
			}
		}

		public void GetInfo(byte id)
		{
			lock (_sendBuf)
			{
				// Only one Info request may be queued at a time, matched by the command byte at
				// index 1.
				if (_sendBuf.Find(item => item.Packet[1] == (byte)Command.Info) != null)
				{
					return;
				}
				List<byte> list = new List<byte>
				{
					id,
					(byte)Command.Info
				};
				byte[] crc = GetCrc(list.ToArray());
				list.AddRange(crc);
				_sendBuf.Add(new PacketStruct(id, (int)Command.Info, list, 1));
			}
		}

		public void GetParam(byte id, int addr, int count)
		{
			lock (_sendBuf)
			{
				// Example: addr 4002, count 1 gives the frame [id, GetParam, 0x0F, 0xA2, 0x00,
				// 0x01, crcLo, crcHi].
				if (_sendBuf.Find(item => item.Id == (int)id && item.Address == addr && item.Count == count) != null)
				{
					return;
				}
				List<byte> list = new List<byte>
				{
					id,
					(byte)Command.GetParam,
					(byte)((addr >> 8) & 0xFF),
					(byte)(addr & 0xFF),
					(byte)((count >> 8) & 0xFF),
					(byte)(count & 0xFF)
				};
				byte[] crc = GetCrc(list.ToArray());
				list.AddRange(crc);
				_sendBuf.Add(new PacketStruct(id, addr, list, count));
			}
		}

		public void SetParam(byte id, int addr, int value)
		{
			List<byte> list = new List<byte>
			{
				id,
				(byte)Command.SetParam,
				(byte)((addr >> 8) & 0xFF),
				(byte)(addr & 0xFF),
				(byte)((value >> 8) & 0xFF),
				(byte)(value & 0xFF)
			};
			byte[] crc = GetCrc(list.ToArray());
			list.AddRange(crc);
			lock (_sendBuf)
			{
				// Index 1 puts the write right behind the head, which may already be in flight, so
				// it goes out next ahead of any queued reads.
				if (_sendBuf.Count > 0)
				{
					_sendBuf.Insert(1, new PacketStruct(id, addr, list));
				}
				else
				{
					_sendBuf.Add(new PacketStruct(id, addr, list));
				}
			}
		}

		public void GetRealTime(byte id, int addr = 4002, int count = 1)
		{
			lock (_sendBuf)
			{
				if (_sendBuf.Find((PacketStruct x) => x.Id == (int)id && x.Address == addr) != null)
				{
					return;
				}
				// The request is itself a SetParam frame writing count to addr, so it is skipped
				// while a SetParam to 4002 is at the head.
				if ((_sendBuf.Count > 0)
				&& (_sendBuf[0].Packet[1] == (byte)Command.SetParam)
				&& ((_sendBuf[0].Packet[2] << 8 | _sendBuf[0].Packet[3]) == 4002))
				{
					return;
				}
				List<byte> list = new List<byte>
				{
					id,
					(byte)Command.SetParam,
					(byte)((addr >> 8) & 0xFF),
					(byte)(addr & 0xFF),
					(byte)((count >> 8) & 0xFF),
					(byte)(count & 0xFF)
				};
				byte[] crc = GetCrc(list.ToArray());
				list.AddRange(crc);
				_sendBuf.Add(new PacketStruct(id, addr, list));
			}
		}

		public void GetGraphMor(byte id, int addr = 4100, int count = 1)
		{
			lock (_sendBuf)
			{
				// At most three entries for this id and address may be queued. Each entry is
				// stored under address 4100, which MsgReceived later reports for the reply.
				if (_sendBuf.FindAll(((PacketStruct x) => x.Id == (int)id && x.Address == addr)).Count > 2)
				{
					return;
				}
				List<byte> list = new List<byte>
				{
					id,
					(byte)Command.MeasureAngle,
					0,
				};
				byte[] crc = GetCrc(list.ToArray());
				list.AddRange(crc);
				_sendBuf.Add(new PacketStruct(id, 4100, new List<byte>(list)));
			}
		}

		public void GetState(byte id, int addr, int count)
		{
			lock (_sendBuf)
			{
				if (_sendBuf.Find(item => item.Id == (int)id && item.Address == addr) != null)
				{
					return;
				}
				List<byte> list = new List<byte>
				{
					id,
					(byte)Command.GetState,
					(byte)((addr >> 8) & 0xFF),
					(byte)(addr & 0xFF),
					(byte)((count >> 8) & 0xFF),
					(byte)(count & 0xFF)
				};
				byte[] crc = GetCrc(list.ToArray());
				list.AddRange(crc);
				_sendBuf.Add(new PacketStruct(id, addr, list));
			}
		}

		public void ClearMessage()
		{
			lock (_sendBuf)
			{
				_sendBuf.Clear();
			}
		}

		/// <summary>
		/// This is CRC-16 with initial value 0xFFFF and reflected polynomial 0xA001 (40961), the
		/// Modbus CRC. The low byte goes first. An empty packet yields {0xFF, 0xFF}.
		/// </summary>
		public byte[] GetCrc(byte[] packet)
		{
			byte[] array = new byte[2] { 0xFF, 0xFF };
			ushort num = 65535;
			foreach (byte b in packet)
			{
				num ^= b;
				for (int i = 0; i < 8; i++)
				{
					int num2 = num & 1;
					num = (ushort)((num >> 1) & 0x7FFFu);
					if (num2 == 1)
					{
						num ^= 40961;
					}
				}
			}
			array[1] = (byte)((num >> 8) & 0xFF);
			array[0] = (byte)(num & 0xFF);
			return array;
		}

		private void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
		{
			string s = SerialPort.ReadExisting();
			if (s.Length > 0)
			{
				lock (_recvBuf)
				{
					_recvBuf.AddRange(SerialPort.Encoding.GetBytes(s));
				}
			}
		}

		private void MsgCallback(object sender)
		{
			lock (_sendBuf)
			{
				if (_sendBuf.Count > 0)
				{
					if (_sendBuf[0].IsActive)
					{
						// Once more than 100 ms have elapsed since sending, the packet is marked
						// inactive so the next tick resends it.
						if ((DateTime.Now - _sendBuf[0].Time).Milliseconds > 100)
						{
							_sendBuf[0].Time = DateTime.Now;
							_sendBuf[0].Retry--;
							_sendBuf[0].IsActive = false;
							// When retries run out, the whole queue is discarded, not just the
							// head.
							if (_sendBuf[0].Retry == 0)
							{
								Console.WriteLine(string.Format("Sending message timeout: [ Command: {0} ]", (Command)_sendBuf[0].Packet[1]));
								_sendBuf.Clear();
							}
						}
					}
					else
					{
						try
						{
							SerialPort.Write(_sendBuf[0].Packet.ToArray(), 0, _sendBuf[0].Packet.Count);
							_sendBuf[0].Time = DateTime.Now;
							_sendBuf[0].IsActive = true;
						}
						catch
						{
							// A failed write also empties the queue.
							_sendBuf.Clear();
						}
					}
				}
			}
			lock (_recvBuf)
			{
				if (_recvBuf != null && _recvBuf.Count > 0)
				{
					_analBuf.AddRange(_recvBuf);
					_recvBuf.Clear();
					// Every path through the loop below breaks or empties the buffer, so it runs
					// at most once per tick. A partial frame is therefore dropped after about 500
					// ticks (about 5 s at 10 ms).
					WorkTimeout = 500;
				}
			}
			int num = 0;
			int num2 = 0;
			while (_analBuf.Count > 0)
			{
				if (WorkTimeout-- == 0)
				{
					_analBuf.Clear();
					Console.WriteLine("process recv message timeout");
					break;
				}
				if (_analBuf.Count > 1)
				{
					num2 = _analBuf[1];
				}
				if (_analBuf.Count > 4)
				{
					// A frame with bit 7 set in the command byte (an error reply) is 5 bytes. A
					// SetParam echo is 8 bytes. Otherwise byte 2 holds a data count, and the
					// length is that count plus 5: a count of 2 gives 7.
					num = (((num2 & 0x80) == 128) ? 5 : (num2 == (int)Command.SetParam) ? 8 : (_analBuf[2] + 5));
				}
				if (num == 0 || (num > 0 && _analBuf.Count < num))
				{
					break;
				}
				if ((num2 & 0x80) == 128)
				{
					Console.WriteLine(string.Format("Recv message command error [ {0} : {1} ]", num2, _analBuf[2]));
					_analBuf.Clear();
					break;
				}
				byte[] crc = GetCrc(_analBuf.Take(num - 2).ToArray());
				if (crc[0] != _analBuf[num - 2] || crc[1] != _analBuf[num - 1])
				{
					_analBuf.Clear();
					Console.WriteLine("Recv message CRC error");
					break;
				}
				int addr;
				lock (_sendBuf)
				{
					// The reply is taken to answer the request at the queue head, so the reply
					// carries that request's address.
					addr = _sendBuf.Count > 0 ? _sendBuf[0].Address : 0;
				}
				// The payload starts at index 2. A 7-byte read reply therefore yields the count
				// byte plus 2 data bytes.
				MsgReceived?.Invoke(_analBuf[0], (Command)num2, addr, _analBuf.Skip(2).Take(num - 4).ToArray());
				// The whole buffer is cleared, so any bytes after this frame are dropped as well.
				_analBuf.Clear();
				lock (_sendBuf)
				{
					if (_sendBuf.Count > 0)
					{
						_sendBuf.RemoveAt(0);
					}
				}
			}
		}
		private readonly List<byte> _analBuf = new List<byte>();
		private readonly List<byte> _recvBuf = new List<byte>();
		private readonly List<PacketStruct> _sendBuf = new List<PacketStruct>();
		private SerialPort _serialPort;
		private Timer _workTimer;
	}
}
