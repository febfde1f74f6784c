using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using HComm.Common;
using HCommPro.Info;
using HCommPro.Manager;
using Xunit;

namespace ParaMon.Tests
{
	// HCommPro (002) against the test's ParaMon-Pro X controller (ProXController).
	[Collection("ProX FTP port 7762")]
	public class HCommProTests : IDisposable
	{
		/// <summary>
		/// Tests in one xUnit collection never run at the same time, so only one controller holds
		/// its port at a time.
		/// </summary>
		private readonly ProXController _controller = new ProXController();
		private readonly HCommPro.HCommPro _hc = new HCommPro.HCommPro();

		public void Dispose()
		{
			// Disconnect waits at most 5 s, and the controller is disposed only after it.
			_hc.Disconnect().Wait(5000);
			_controller.Dispose();
		}

		private static void Until(Func<bool> condition)
		{
			// Polls for up to 250 × 20 ms = 5 s. The last check is the assertion itself, so a
			// condition that turns true late still passes.
			for (var i = 0; i < 250 && !condition(); i++) Thread.Sleep(20);
			Assert.True(condition());
		}

		private static T Take<T>(BlockingCollection<T> items, Func<T, bool> match)
		{
			// Items that don't match are dropped. If nothing arrives for 5 s, TimeoutException is
			// thrown.
			while (items.TryTake(out var item, 5000))
			{
				if (match(item))
					return item;
			}
			throw new TimeoutException();
		}

		private static byte[] Tool(string serial, string name, int port)
		{
			var tool = new byte[ToolInfo.Size];
			Encoding.ASCII.GetBytes(serial).CopyTo(tool, 0);
			new byte[] { 127, 0, 0, 1, (byte)(port >> 8), (byte)port, 0, 12, (byte)ToolInfo.ModelTypes.Md }.CopyTo(tool, 10);
			Encoding.ASCII.GetBytes("MD-60").CopyTo(tool, 19);
			Encoding.ASCII.GetBytes(name).CopyTo(tool, 35);
			// Byte 67 is read as Status true.
			tool[67] = 1;
			return tool;
		}

		[Fact]
		public async Task ConnectOpensBothPortsAndAsksForTheSettingsAndTools()
		{
			var info = Encoding.ASCII.GetBytes("PX00000001" + "1.02.3");
			// Tool lists start with a two-byte count. Each scanned tool carries only its first 35
			// bytes, so it has no tool name.
			var members = new byte[] { 0, 1 }.Concat(Tool("SER0000001", "Tool 1", 5000)).ToArray();
			var scans = new byte[] { 0, 2 }.Concat(Tool("SER0000002", "", 5001).Take(35)).Concat(Tool("SER0000003", "", 5002).Take(35)).ToArray();
			_controller.Reply = (id, rev, body) => (id + 1,
				id == MessageIdTypes.InformationRequest ? info :
				id == MessageIdTypes.MemberToolRequest ? members :
				id == MessageIdTypes.ScanToolRequest ? scans : new byte[0]);
			bool? state = null;
			_hc.ChangedConnection = x => state = x;

			Assert.True(await _hc.Connect("127.0.0.1", _controller.Port));
			Assert.True(_hc.IsConnected);
			Assert.True(state);

			var startUp = new[]
			{
				MessageIdTypes.InformationRequest, MessageIdTypes.SetOperationRequest, MessageIdTypes.SetIoRequest, MessageIdTypes.SetLogRequest,
				MessageIdTypes.SetNetworkRequest, MessageIdTypes.SetShareRequest, MessageIdTypes.SetSoundRequest,
			};
			// Other messages in between are skipped. Only the order of the start-up requests is
			// checked.
			var sent = startUp.Select(x => Take(_controller.Received, f => startUp.Contains(f.id))).ToList();
			Assert.Equal(startUp, sent.Select(x => x.id).ToArray());
			// The operation settings are asked for with revision 1.
			Assert.Equal(1, sent[1].rev);

			// The info and tool lists are handled after Connect has returned, so this waits for
			// them.
			Until(() => _hc.Info.Serial == "PX00000001" && _hc.GetMemberTools().Count == 1 && _hc.GetScanTools().Count == 2);
			Assert.Equal("1.02.3", _hc.Info.Version);
			var member = _hc.GetMemberTools()[0];
			Assert.Equal(("Tool 1", "SER0000001", "127.0.0.1", 5000, "12", ToolInfo.ModelTypes.Md, "MD-60", true),
				(member.ToolName, member.Serial, member.Ip, member.Port, member.Version, member.Type, member.ModelName, member.Status));
			var scan = _hc.GetScanTools();
			Assert.Equal(new[] { "SER0000002", "SER0000003" }, scan.Select(x => x.Serial));
			Assert.All(scan, x => Assert.Equal("", x.ToolName));
		}

		[Fact]
		public async Task GetParamAndSetParamAreTunnelledToTheTool()
		{
			_controller.Reply = (id, rev, body) =>
			{
				if (id != MessageIdTypes.ModbusRequest)
					return (id + 1, new byte[0]);
				// Modbus body: tool id (2 bytes), function code, address, then count or value,
				// each high byte first. A read (0x03) is answered with a byte count and each
				// register holding its own address. A write is echoed.
				int addr = body[3] << 8 | body[4], count = body[5] << 8 | body[6];
				var data = body[2] == 0x03
					? new[] { (byte)(count * 2) }.Concat(Enumerable.Range(addr, count).SelectMany(x => new[] { (byte)(x >> 8), (byte)x }))
					: body.Skip(3);
				return (MessageIdTypes.ModbusReply, body.Take(3).Concat(data).ToArray());
			};
			var values = new BlockingCollection<(Command cmd, int addr, int[] values)>();
			_hc.ReceivedModbusValues = (cmd, addr, v) => values.Add((cmd, addr, v));
			Assert.True(await _hc.Connect("127.0.0.1", _controller.Port));
			_hc.SelectedToolId = 2;

			Assert.True(_hc.GetParam(300, 3));
			// 300 = 1 × 256 + 44, read 3 registers, for the selected tool 2.
			Assert.Equal(new byte[] { 0, 2, 0x03, 1, 44, 0, 3 }, Take(_controller.Received, x => x.id == MessageIdTypes.ModbusRequest && x.body[2] == 0x03).body);
			var read = Take(values, x => x.cmd == Command.Read);
			Assert.Equal(300, read.addr);
			Assert.Equal(new[] { 300, 301, 302 }, read.values);

			Assert.True(_hc.SetParam(301, 7));
			Assert.Equal(new byte[] { 0, 2, 0x06, 1, 45, 0, 7 }, Take(_controller.Received, x => x.id == MessageIdTypes.ModbusRequest && x.body[2] == 0x06).body);
			var write = Take(values, x => x.cmd == Command.Write);
			Assert.Equal(301, write.addr);
			// A write is reported as the address and the value written.
			Assert.Equal(new[] { 301, 7 }, write.values);
		}

		[Fact]
		public async Task TightInfoReachesTheEventHandlerAndIsAcknowledged()
		{
			var events = new BlockingCollection<(MessageIdTypes id, MonitorInfo item)>();
			_hc.ReceivedEventValues = (id, item) => events.Add((id, item));
			Assert.True(await _hc.Connect("127.0.0.1", _controller.Port));

			// A 118-byte block, then two 2-byte samples: 100 and 200 are read as 1.0 and 2.0.
			var monitor = new byte[118 + 4];
			monitor[0] = 1;
			monitor[3] = (byte)SetManager.LogSet.GraphTypes.Torque;
			monitor[5] = 2;
			monitor[10] = 2;
			Encoding.ASCII.GetBytes("2024-01-02 03:04:05").CopyTo(monitor, 11);
			// Event id, high byte first: 0x01020304. The acknowledge echoes these 4 bytes.
			new byte[] { 1, 2, 3, 4 }.CopyTo(monitor, 31);
			// 150 is read as 1.5.
			monitor[40] = 150;
			new byte[] { 0, 100, 0, 200 }.CopyTo(monitor, 118);
			_controller.Send(MessageIdTypes.TightInfo, 0, monitor);

			var (id, item) = Take(events, x => true);
			Assert.Equal(MessageIdTypes.TightInfo, id);
			Assert.Equal((0x01020304u, 2, 1.5f, new DateTime(2024, 1, 2, 3, 4, 5)), (item.EventId, item.ToolId, item.TargetTorque, item.Time));
			Assert.Equal(new[] { 1.0, 2.0 }, item.Channel1);
			Assert.Equal(new byte[] { 1, 2, 3, 4 }, _controller.Next(MessageIdTypes.TightInfoAcknowledge).body);
		}

		[Fact]
		public async Task ErrorRepliesReachTheErrorHandlers()
		{
			// Error reply body: 0, the failed message id, 0, error 5. A Modbus error sets the high
			// bit of the function code and is followed by exception code 2.
			_controller.Reply = (id, rev, body) =>
				id == MessageIdTypes.SetNetworkRequest ? (MessageIdTypes.ErrorReply, new byte[] { 0, (byte)id, 0, 5 }) :
				id == MessageIdTypes.ModbusRequest ? (MessageIdTypes.ModbusReply, new byte[] { body[0], body[1], (byte)(body[2] | 0x80), 2 }) :
				(id + 1, new byte[0]);
			var errors = new BlockingCollection<(MessageIdTypes id, int error)>();
			var values = new BlockingCollection<(Command cmd, int addr, int[] values)>();
			_hc.ReceivedErrorValues = (id, error) => errors.Add((id, error));
			_hc.ReceivedModbusValues = (cmd, addr, v) => values.Add((cmd, addr, v));
			Assert.True(await _hc.Connect("127.0.0.1", _controller.Port));

			Assert.Equal((MessageIdTypes.SetNetworkRequest, 5), Take(errors, x => true));

			Assert.True(_hc.GetParam(10, 1, 3));
			var error = Take(values, x => x.cmd == Command.Error);
			Assert.Equal(10, error.addr);
			Assert.Equal(new[] { 2 }, error.values);
		}

		[Fact]
		public async Task SetBlockComesFromTheReplyAndGoesBackChanged()
		{
			// Mode at 0, boot job name from 8 (128 bytes), and byte 178 for the I/O tool.
			var operation = new byte[220];
			operation[0] = 2;
			Encoding.ASCII.GetBytes("JOB-A").CopyTo(operation, 8);
			operation[178] = 1;
			_controller.Reply = (id, rev, body) => (id + 1, id == MessageIdTypes.SetOperationRequest ? operation : new byte[0]);
			var replies = new BlockingCollection<(MessageIdTypes id, int rev)>();
			_hc.ReceivedReplyValues = (id, v, rev) => replies.Add((id, rev));
			Assert.True(await _hc.Connect("127.0.0.1", _controller.Port));

			Assert.Equal((MessageIdTypes.SetOperationReply, 1), Take(replies, x => x.id == MessageIdTypes.SetOperationReply));
			var set = _hc.Set.Operation;
			Assert.Equal((2, "JOB-A", true), (set.Mode, set.JobNameOnBoot, set.EnableIoTool));

			set.JobNameOnBoot = "JOB-B";
			// Only OperationSet.Size values are sent. The controller still gets 220 bytes, with
			// the first 8 unchanged.
			Assert.True(_hc.RequestMessage(MessageIdTypes.SetOperation, set.GetValues().Take(SetManager.OperationSet.Size), true, 1));
			var write = _controller.Next(MessageIdTypes.SetOperation);
			Assert.Equal((1, 220), (write.rev, write.body.Length));
			Assert.Equal(operation.Take(8), write.body.Take(8));
			Assert.Equal("JOB-B", Encoding.ASCII.GetString(write.body, 8, 128).TrimEnd('\0'));
		}
	}
}
