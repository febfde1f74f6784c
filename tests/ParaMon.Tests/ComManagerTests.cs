using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using ADSyncGraph;
using Xunit;

namespace ParaMon.Tests
{
	// ComManager gives a reply about 300 ms (3 tries of 100 ms): run alone, not beside the busy tests.
	[CollectionDefinition("serial", DisableParallelization = true)]
	public class SerialCollection { }

	// The Data project's Modbus-RTU client against a socat pty pair; the test plays the device.
	[Collection("serial")]
	public class ComManagerTests : IDisposable
	{
		private readonly Process _socat;
		private readonly string _dir = Path.Combine(Path.GetTempPath(), "com" + Guid.NewGuid().ToString("N"));
		private readonly FileStream _device, _deviceOut;
		private readonly ComManager _com = new ComManager();
		private readonly List<(byte id, Command cmd, int addr, byte[] data)> _received = new List<(byte, Command, int, byte[])>();

		private volatile bool _stop;

		public ComManagerTests()
		{
			Directory.CreateDirectory(_dir);
			_socat = Process.Start(new ProcessStartInfo("socat",
				$"pty,raw,echo=0,link={_dir}/app pty,raw,echo=0,link={_dir}/dev") { UseShellExecute = false });
			for (int i = 0; i < 50 && !(File.Exists($"{_dir}/app") && File.Exists($"{_dir}/dev")); i++) Thread.Sleep(100);
			_device = new FileStream($"{_dir}/dev", FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			_deviceOut = new FileStream($"{_dir}/dev", FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
			_com.MsgReceived = (id, cmd, addr, data) => { lock (_received) _received.Add((id, cmd, addr, data)); };
			Assert.True(_com.Connect($"{_dir}/app", 115200, 1));
			new Thread(Pump) { IsBackground = true }.Start();
		}

		// Mono's SerialPort never raises DataReceived: raise it as the Windows driver does.
		private void Pump()
		{
			var port = _com.SerialPort;
			var raise = typeof(SerialPort).GetMethod("OnDataReceived", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(SerialDataReceivedEventArgs) }, null);
			var args = Activator.CreateInstance(typeof(SerialDataReceivedEventArgs), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { SerialData.Chars }, null);
			while (!_stop && raise != null)
			{
				if (port.IsOpen && port.BytesToRead > 0)
				{
					raise.Invoke(port, new[] { args });
				}
				Thread.Sleep(5);
			}
		}

		public void Dispose()
		{
			_stop = true;
			_com.Close();
			_device.Dispose();
			_deviceOut.Dispose();
			_socat.Kill();
			Directory.Delete(_dir, true);
		}

		private byte[] ReadRequest(int length)
		{
			var buf = new byte[length];
			for (int n = 0; n < length;) n += _device.Read(buf, n, length - n);
			return buf;
		}

		private void Reply(params byte[] frame)
		{
			var all = frame.Concat(_com.GetCrc(frame)).ToArray();
			_deviceOut.Write(all, 0, all.Length);
			_deviceOut.Flush();
		}

		private void WaitReceived(int count)
		{
			for (int i = 0; i < 100 && _received.Count < count; i++) Thread.Sleep(50);
		}

		[Fact]
		public void GetParamDeliversTheRegisterValues()
		{
			_com.GetParam(1, 0x10, 2);
			var request = ReadRequest(8);
			Assert.Equal(new byte[] { 1, 3, 0, 0x10, 0, 2 }, request.Take(6));
			Assert.Equal(_com.GetCrc(request.Take(6).ToArray()), request.Skip(6));
			Reply(1, 3, 4, 0, 7, 1, 0x2C);
			WaitReceived(1);
			var r = Assert.Single(_received);
			Assert.Equal((byte)1, r.id);
			Assert.Equal(Command.GetParam, r.cmd);
			Assert.Equal(0x10, r.addr);
			Assert.Equal(new byte[] { 4, 0, 7, 1, 0x2C }, r.data);
		}

		[Fact]
		public void SetParamEchoIsDelivered()
		{
			_com.SetParam(1, 0x20, 300);
			var request = ReadRequest(8);
			Assert.Equal(new byte[] { 1, 6, 0, 0x20, 1, 0x2C }, request.Take(6));
			Reply(request.Take(6).ToArray());
			WaitReceived(1);
			var r = Assert.Single(_received);
			Assert.Equal(Command.SetParam, r.cmd);
			Assert.Equal(new byte[] { 0, 0x20, 1, 0x2C }, r.data);
		}

		[Fact]
		public void ReplyWithBadCrcIsDroppedAndTheNextGoodOneDelivered()
		{
			_com.GetParam(1, 0x30, 1);
			ReadRequest(8);
			var bad = new byte[] { 1, 3, 2, 0, 9, 0, 0 };
			_deviceOut.Write(bad, 0, bad.Length);
			_deviceOut.Flush();
			Thread.Sleep(300);
			Assert.Empty(_received);
			ReadRequest(8); // the request is sent again after its timeout
			Reply(1, 3, 2, 0, 9);
			WaitReceived(1);
			Assert.Equal(new byte[] { 2, 0, 9 }, Assert.Single(_received).data);
		}

		[Fact]
		public void ErrorReplyIsDroppedAtOnceAndTheRetriedRequestAnswered()
		{
			_com.GetParam(1, 0x40, 1);
			ReadRequest(8);
			Reply(1, 0x83, 2); // exception reply: id, function | 0x80, code, CRC (5 bytes)
			ReadRequest(8); // the request is sent again after its timeout
			Reply(1, 3, 2, 0, 5);
			WaitReceived(1);
			Assert.Equal(new byte[] { 2, 0, 5 }, Assert.Single(_received).data);
		}
	}
}
