// Stand-in for the ParaMon-Pro X controller and its tools (no device here): one tool's Modbus register map and fastening cycle.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

namespace Device
{
	// One fastening result, the values every report of it (registers, graph frames, TightInfo) is made of.
	public class Cycle
	{
		public int Preset, Target, Torque, Speed, Angle1, Angle2, Angle3, SnugAngle, FreeAngle, Seating, Clamp, Prevailing, SnugTorque, Error, Remain, Direction, Status, TimeMs;
		public string Barcode = "";
		public DateTime Time;

		// Samples of one curve at interval ms over the run-down: free run up to 70 % of the time at the fastening
		// speed, then seating: the torque climbs to the result, the speed falls to 0. Kinds are the direct tools'
		// graph channels: 1 torque (x100), 2 current, 3 speed, 4 angle, 5 speed command, 6 current command, 7 snug angle, 8 torque-angle.
		public short[] Curve(int kind, double interval)
		{
			var n = Math.Max(2, Math.Min(2000, (int)(TimeMs / interval)));
			var values = new short[n];
			double angle = 0, seatAngle = 0;
			for (var i = 0; i < n; i++)
			{
				var t = i / (double)(n - 1);
				var seating = Math.Max(0, (t - 0.7) / 0.3);
				var torque = Prevailing + (Torque - Prevailing) * seating;
				var speed = Speed * (1 - seating);
				angle += speed * 6 * interval / 1000;
				if (seating == 0)
					seatAngle = angle;
				double v;
				switch (kind)
				{
					case 1: case 8: v = torque; break;
					case 2: case 6: v = torque / 2; break;
					case 3: case 5: v = speed; break;
					case 4: v = angle; break;
					case 7: v = angle - seatAngle; break;
					default: v = 0; break;
				}
				values[i] = (short)Math.Max(short.MinValue, Math.Min(short.MaxValue, Math.Round(v)));
			}
			return values;
		}
	}

	// A screwdriver tool: the register map of its model, built from the program's map XMLModels/<MODEL>/<MODEL>.xml
	// (parameters 1..backup end, their minimum at +1000 and maximum at +2000) and the fixed blocks the program
	// polls; reads and writes change the stored values, and writes of commands have their effect.
	public class Tool
	{
		public const int RingSize = 65032;           // fastening results the tool keeps for the MOR backup (2900..2903)
		private static readonly Random Rnd = new Random();

		private readonly ushort[] _reg = new ushort[65536];
		private readonly ushort[] _defaults = new ushort[65536];
		private readonly Dictionary<int, (int min, int max)> _write = new Dictionary<int, (int, int)>(); // writable holding registers
		private readonly HashSet<int> _holding = new HashSet<int>(), _input = new HashSet<int>();
		private readonly Dictionary<string, int[]> _fastening = new Dictionary<string, int[]>(); // Fastening item name -> address of each preset
		private readonly List<string> _drivers = new List<string>();
		private readonly List<ushort[]> _results = new List<ushort[]>();
		private readonly Queue<ushort[]> _adBlocks = new Queue<ushort[]>();
		private readonly List<byte[]> _later = new List<byte[]>(); // frames pushed after the current answer
		private readonly object _wire = new object(); // one frame at a time on the link
		private readonly ushort[][] _barcodes = Enumerable.Range(0, 30).Select(_ => new ushort[39]).ToArray();
		private readonly int _end, _init;
		private DateTime _graphUntil;
		private long _total;

		public Tool(int number, string model, string xmlFolder)
		{
			Number = number;
			Model = model.ToUpperInvariant();
			Code = Codes.TryGetValue(Model, out var code) ? code : throw new ArgumentException($"unknown model {model} ({string.Join(", ", Codes.Keys)})");
			Name = $"Tool {number}";
			var doc = new XmlDocument();
			doc.Load(Path.Combine(xmlFolder, Model, Model + ".xml"));
			_end = int.Parse(doc.SelectSingleNode("ParameterMap/Meta/backup/@value").Value.Split('~')[1]);
			MapVersion = (int)Math.Round(double.Parse(doc.SelectSingleNode("ParameterMap/Meta/ver/@value").Value.TrimStart('v'), System.Globalization.CultureInfo.InvariantCulture) * 10);
			for (var a = 1; a <= _end; a++)
				_write[a] = (0, 65535);
			foreach (XmlElement item in doc.SelectNodes("ParameterMap/Parameter/*/item"))
			{
				var addrs = Addresses(item.GetAttribute("addr"));
				var form = item["form"];
				var options = form?.ChildNodes.OfType<XmlElement>().Count(x => x.Name.StartsWith("v")) ?? 0;
				int min = 0, max = form?.GetAttribute("type") == "Ipv4" ? 255 : options > 0 ? options - 1 : 65535;
				if (form?["min"] != null) min = int.Parse(form["min"].InnerText);
				if (form?["max"] != null) max = int.Parse(form["max"].InnerText);
				foreach (var a in addrs.Where(a => a >= 1 && a <= _end))
				{
					_write[a] = (min, max);
					_defaults[a] = (ushort)min;
				}
				if (item.ParentNode.Name == "Fastening")
					_fastening[item["name"].InnerText] = addrs;
				if (item.GetAttribute("option") == "model")
					_drivers.AddRange(form.ChildNodes.OfType<XmlElement>().Select(x => x.InnerText));
				if (item.GetAttribute("option") == "init")
					_init = addrs[0];
			}
			for (var a = 341; a <= 348; a++)
				_write.Remove(a);                   // error history: read only
			foreach (var a in new[] { 962, 963 })
				_write[a] = (0, 255);              // calibration value, high and low byte (DriverCal)
			Span(_write, 4000, 4012);              // remote commands, auto-customizing
			Span(_write, 4100, 4110);              // graph trigger and settings, calibration start
			Span(_write, 5000, 5038);              // barcode table entry
			_holding.UnionWith(_write.Keys);
			_holding.UnionWith(Enumerable.Range(1, _end).SelectMany(a => new[] { a, a + 1000, a + 2000 }));
			_holding.UnionWith(Enumerable.Range(2900, 4));
			_input.UnionWith(Enumerable.Range(3200, 50).Concat(Enumerable.Range(3300, 14)).Concat(Enumerable.Range(3320, 6))
				.Concat(Enumerable.Range(3400, 6)).Concat(Enumerable.Range(4200, 4)));
			_defaults[4101] = 1; // graph channel 1 torque, channel 2 none, first sampling, fastening curves
			_defaults[4103] = 1;
			_defaults[4104] = 1;
			Reset();
		}

		public static readonly Dictionary<string, int> Codes = new Dictionary<string, int>
		{
			["MD"] = 1, ["AD"] = 2, ["BM"] = 10, ["MDT"] = 15, ["MDTS"] = 16, ["BMT"] = 19, ["BPT"] = 20, ["MD+"] = 100, ["MDT+"] = 150, ["MDTS+"] = 160
		};

		public int Number { get; }
		public string Model { get; }
		public int Code { get; }
		public string Name { get; set; }
		public int Port { get; set; }
		public string Barcode { get; private set; } = "";

		/// <summary>Frames the tool sends by itself (graph frames, MOR backup records): set by the link that carries them.</summary>
		public Action<byte[]> Push { get; set; }

		/// <summary>Raised after each fastening (the Pro X reports it as TightInfo).</summary>
		public event Action<Tool, Cycle> Fastened;

		public string Serial => string.Concat(new[] { 24, 1, BaseCode % 100, 0, Number % 100 }.Select(x => x.ToString("D2")));
		public int[] Firmware => Model == "MDT+" ? new[] { 3, 10, 0 } : new[] { 1, 0, 0 }; // the program tells MDT+ from MDT by a version above 3000
		public int MapVersion { get; }
		public string DriverName => _reg[1] < _drivers.Count ? _drivers[_reg[1]] : Model;
		private int BaseCode => Codes[Model.TrimEnd('+')];
		private bool Plus => Model.EndsWith("+") || Model == "BMT"; // the Plus pages' real-time layout (4 more torques)
		private int RealTimeLength => Model == "AD" ? 14 : Plus ? 50 : 46;

		private static void Span(Dictionary<int, (int, int)> map, int from, int to)
		{
			for (var a = from; a <= to; a++)
				map[a] = (0, 65535);
		}

		private static int[] Addresses(string text) => text.Split(',').Where(x => x.Trim().Length > 0).SelectMany(x =>
		{
			var r = x.Split('~').Select(int.Parse).ToArray();
			return Enumerable.Range(r[0], r.Length > 1 ? r[1] - r[0] + 1 : 1);
		}).ToArray();

		// Factory state: parameters at their defaults, limits at +1000/+2000, status ready.
		private void Reset()
		{
			Array.Copy(_defaults, _reg, _reg.Length);
			for (var a = 1; a <= _end; a++)
			{
				var (min, max) = _write.TryGetValue(a, out var r) ? r : (0, 65535);
				_reg[a + 1000] = (ushort)min;
				_reg[a + 2000] = (ushort)max;
			}
			for (var i = 0; i < 5; i++)
				_reg[61 + i] = ushort.Parse(Serial.Substring(2 * i, 2)); // serial number, two digits a register (PageDriverSet reads them so)
			_reg[3303] = 1;   // preset
			_reg[3306] = 1;   // ready
			_reg[3313] = 250; // temperature 25.0 C
		}

		// Answers one request PDU (function code + data) through reply; frames that follow the answer go out through Push.
		public void Handle(byte[] pdu, Action<byte[]> reply)
		{
			lock (_wire)
			{
				reply(Answer(pdu));
				var later = _later.ToList();
				_later.Clear();
				later.ForEach(frame => Push?.Invoke(frame));
			}
		}

		private byte[] Answer(byte[] pdu)
		{
			var fc = pdu[0];
			int addr = pdu.Length >= 5 ? pdu[1] << 8 | pdu[2] : 0, value = pdu.Length >= 5 ? pdu[3] << 8 | pdu[4] : 0;
			switch (fc)
			{
				case 0x03:
				case 0x04:
					if (pdu.Length < 5) return Exception(fc, 3);
					if (fc == 0x03 && addr == 2902) return MorBackup(value);
					if (value < 1 || value > 125) return Exception(fc, 3);
					var map = fc == 0x03 ? _holding : _input;
					if (!Enumerable.Range(addr, value).All(map.Contains)) return Exception(fc, 2);
					return Words(fc, Enumerable.Range(addr, value).Select(a => _reg[a]).ToArray());
				case 0x06:
					if (pdu.Length < 5) return Exception(fc, 3);
					if (!_write.TryGetValue(addr, out var range)) return Exception(fc, 2);
					if (value < range.min || value > range.max) return Exception(fc, 3);
					Write(addr, (ushort)value);
					return pdu.Take(5).ToArray();
				case 0x11:
					var info = new List<int>(new[] { 24, 1, BaseCode % 100, 0, Number % 100 });
					info.AddRange(Firmware);
					info.AddRange(new[] { _reg[1] >> 8, _reg[1] & 0xFF, Code, (int)(_total >> 24 & 0xFF), (int)(_total >> 16 & 0xFF), (int)(_total >> 8 & 0xFF), (int)(_total & 0xFF) });
					return new byte[] { fc, (byte)info.Count }.Concat(info.Select(x => (byte)x)).ToArray();
				case 0x41: // the AD sync graph (ComManager's MeasureAngle) pulls the same blocks as 0x66
				case 0x66:
					return Words(fc, _adBlocks.Count > 0 ? _adBlocks.Dequeue() : new ushort[0]);
				default:
					return Exception(fc, 1);
			}
		}

		private static byte[] Exception(byte fc, byte code) => new[] { (byte)(fc | 0x80), code };

		// Registers as reply data: one-byte byte count (0x03, 0x04, 0x66) or two-byte byte count (0x64, 0x65 pushed graphs).
		private static byte[] Words(byte fc, IReadOnlyCollection<ushort> words)
		{
			var data = words.SelectMany(w => new[] { (byte)(w >> 8), (byte)w }).ToArray();
			var head = fc == 0x64 || fc == 0x65 ? new[] { fc, (byte)(data.Length >> 8), (byte)data.Length } : new[] { fc, (byte)data.Length };
			return head.Concat(data).ToArray();
		}

		private void Write(int addr, ushort value)
		{
			_reg[addr] = value;
			Console.WriteLine($"tool {Number}: write {addr} = {value}");
			if (addr == _init && value == 77)
			{
				Console.WriteLine($"tool {Number}: parameters initialized");
				Reset();
			}
			else if (addr == 4000 && value == 1) // alarm reset
			{
				_reg[3308] = 0;
				_reg[4000] = 0;
			}
			else if (addr == 4003) // remote run / stop: a stop ends the run-down with a fastening
			{
				var running = _reg[3307] == 1;
				_reg[3307] = value;
				_reg[3306] = (ushort)(value == 1 ? 0 : 1);
				_reg[3301] = (ushort)(value == 1 ? Param("Fastening speed", Preset) : 0);
				if (running && value == 0)
					Fasten(true);
			}
			else if (addr == 4004 || addr == 4005)
			{
				_reg[3303] = (ushort)Preset;
				_reg[3309] = (ushort)Direction;
			}
			else if (addr == 4006 || addr == 4007)
				_reg[3312] = Outputs();
			else if (addr == 4012 && value == 1) // auto-customizing apply: the suggested free speed and seating point go into the preset
			{
				SetParam("Free speed", Preset, _reg[3403]);
				SetParam("Seating point", Preset, _reg[3405]);
				_reg[4012] = 0;
			}
			else if (addr == 4100)
				_graphUntil = value == 1 ? DateTime.Now.AddSeconds(15) : DateTime.MinValue; // the program repeats it every 5 s
			else if (addr == 4110 && value == 1) // calibration: the sensor reading of the last result and the stored value
			{
				_reg[4200] = _reg[3300];
				_reg[4201] = 0;
				_reg[4202] = _reg[962];
				_reg[4203] = _reg[963];
				_reg[4110] = 0;
			}
			else if (addr == 5000 && value < _barcodes.Length) // select a barcode entry: its values come into 5001..5038
				Array.Copy(_barcodes[value], 1, _reg, 5001, 38);
			else if (addr == 5005 && value > 0) // clear the entry (1) or all (2)
			{
				foreach (var entry in value == 2 ? _barcodes : _barcodes.Skip(_reg[5000]).Take(1))
					Array.Clear(entry, 0, entry.Length);
				Array.Clear(_reg, 5001, 38);
				_reg[5005] = 0;
			}
			else if (addr == 5006 && value == 1 && _reg[5000] < _barcodes.Length) // save the entry
			{
				Array.Copy(_reg, 5000, _barcodes[_reg[5000]], 0, 39);
				_barcodes[_reg[5000]][4] = _barcodes[_reg[5000]][6] = 0;
				_reg[5006] = 0;
			}
			else if (addr == 51 || addr == 52)
				_reg[3310] = (ushort)(_reg[51] == 1 ? _reg[52] : 0);
		}

		private int Preset => Math.Max(1, Math.Min(_fastening.Values.FirstOrDefault()?.Length ?? 1, (int)_reg[4004]));
		private int Direction => _reg[4005] == 1 || Param("Direction", Preset) == 1 ? 1 : 0;
		private ushort Outputs() => _reg[4007] == 1 ? _reg[4006]
			: (ushort)(_reg[3306] | _reg[3305] << 1 | (_reg[3305] == 0 && _total > 0 ? 4 : 0) | (_reg[3308] > 0 ? 8 : 0));

		private int Param(string name, int preset) => _fastening.TryGetValue(name, out var a) && preset - 1 < a.Length ? _reg[a[preset - 1]] : 0;

		private void SetParam(string name, int preset, int value)
		{
			if (_fastening.TryGetValue(name, out var a) && preset - 1 < a.Length && _write.TryGetValue(a[preset - 1], out var r))
				_reg[a[preset - 1]] = (ushort)Math.Max(r.min, Math.Min(r.max, value));
		}

		// A fastening run-down of the current preset: the result goes into the status, real-time and AutoCustom blocks,
		// the MOR backup ring and the graph frames. False when the tool lock forbids it.
		public bool Fasten(bool ok)
		{
			var p = Preset;
			var direction = Direction;
			var locked = _reg[4001];
			if (locked == 1 || locked == 2 && direction == 0 || locked == 3 && direction == 1)
			{
				Console.WriteLine($"tool {Number}: locked ({locked}), no fastening");
				return false;
			}
			var target = Param("Target torque", p);
			var c = new Cycle
			{
				Time = DateTime.Now, Preset = p, Target = target, Direction = direction, TimeMs = 500, Barcode = Barcode,
				Torque = ok ? target + (target / 100 > 0 ? Rnd.Next(-target / 100, target / 100 + 1) : 0) : target * 6 / 10,
				Speed = Param("Fastening speed", p), Status = ok ? 1 : 2, Error = _reg[3308]
			};
			c.Prevailing = c.Torque / 20;
			c.Seating = c.Torque * 8 / 10;
			c.Clamp = c.Torque - c.Prevailing;
			c.SnugTorque = c.Seating;
			var angle = c.Curve(4, 1);
			c.Angle1 = angle.Last();
			c.FreeAngle = angle[(int)(angle.Length * 0.7)];
			c.Angle2 = c.SnugAngle = c.Angle1 - c.FreeAngle;
			c.Angle3 = c.Angle2 / 2;
			if (ok && _reg[51] == 1)
				_reg[3310] = (ushort)(_reg[3310] > 1 ? _reg[3310] - 1 : _reg[53] == 1 ? _reg[52] : 0);
			c.Remain = _reg[3310];
			_total++;

			new ushort[] { (ushort)c.Torque, 0, 0, (ushort)p, (ushort)(ok ? 1 : 0), (ushort)(ok ? 1 : 0), 1, 0, _reg[3308], (ushort)direction, (ushort)c.Remain, 0 }
				.CopyTo(_reg, 3300);
			_reg[3307] = _reg[4003] = 0;
			_reg[3312] = Outputs();
			Record(c, ok ? 1 : 2);
			// while auto-customizing (4011) the run-down suggests a free speed and a seating point (earlier on a hard joint, 4010)
			var customizing = _reg[4011] == 1;
			var custom = new[] { c.Angle1, c.Angle2, c.Speed, customizing ? c.Speed * 2 : Param("Free speed", p), c.FreeAngle,
				customizing ? c.FreeAngle * (_reg[4010] == 1 ? 8 : 9) / 10 : Param("Seating point", p) }.Select(x => (ushort)x).ToArray();
			custom.CopyTo(_reg, 3400);
			custom.CopyTo(_reg, 3320);
			Graph(c);
			Console.WriteLine($"tool {Number}: fastening {(ok ? "OK" : "NG")} preset {p} torque {c.Torque / 100.0:F2} angle {c.Angle1}");
			Fastened?.Invoke(this, c);
			return true;
		}

		// A barcode read by the tool's scanner: reported in the real-time block (status Barcode); an entry of the
		// barcode table that matches it (whole, or its start..end part) selects that entry's preset.
		public void Scan(string barcode)
		{
			Barcode = barcode;
			foreach (var entry in _barcodes.Where(e => e[1] > 0))
			{
				var text = new string(entry.Skip(7).TakeWhile(x => x != 0).Select(x => (char)x).ToArray());
				var part = entry[3] > entry[2] && barcode.Length >= entry[3] ? barcode.Substring(entry[2], entry[3] - entry[2]) : barcode;
				if (text.Length > 0 && text == part)
				{
					_reg[4004] = _reg[3303] = entry[1];
					break;
				}
			}
			Record(new Cycle { Preset = Preset, Barcode = barcode, Remain = _reg[3310], Error = _reg[3308] }, 7);
			Console.WriteLine($"tool {Number}: barcode {barcode}, preset {Preset}");
		}

		// An alarm: the error code goes into the status block and the error history (341 newest).
		public void Alarm(int code)
		{
			Array.Copy(_reg, 341, _reg, 342, 7);
			_reg[341] = _reg[3308] = (ushort)code;
			_reg[3312] = Outputs();
			Console.WriteLine($"tool {Number}: alarm {code}");
		}

		// The real-time block 3200 (index, time, preset, target, torque, speed, angles, remaining screws, error,
		// direction, status - 1, snug angle, [Plus: seating, clamp, prevailing, snug torque], barcode) and the MOR ring.
		private void Record(Cycle c, int status)
		{
			var block = new List<ushort> { (ushort)(_reg[3200] + 1), (ushort)c.TimeMs, (ushort)c.Preset, (ushort)c.Target, (ushort)c.Torque, (ushort)c.Speed,
				(ushort)c.Angle1, (ushort)c.Angle2, (ushort)c.Angle3, (ushort)c.Remain, (ushort)c.Error, (ushort)c.Direction, (ushort)status, (ushort)c.SnugAngle }; // status = StatusTypes - 1: 1 OK, 2 NG, 7 barcode
			if (Plus)
				block.AddRange(new[] { c.Seating, c.Clamp, c.Prevailing, c.SnugTorque }.Select(x => (ushort)x));
			block.AddRange(Enumerable.Range(0, 32).Select(i => i < c.Barcode.Length ? (ushort)c.Barcode[i] : (ushort)0));
			block.Take(50).ToArray().CopyTo(_reg, 3200);
			_results.Add(block.Take(RealTimeLength).ToArray());
			if (_results.Count > RingSize)
				_results.RemoveAt(0);
			_reg[2900] = (ushort)((_reg[2900] + 1) % RingSize);
			if (_reg[2900] == 0)
				_reg[2903] = 1; // the ring has gone round
		}

		// MOR backup request (read of 2902, count n): the tool answers with the ring positions of the results it sends
		// (0 past the last), then pushes each result as a 0x04 frame; 0 asks for those not yet backed up. 2901 = 2900 after.
		private byte[] MorBackup(int n)
		{
			var end = _reg[2900];
			var pending = (end - _reg[2901] + RingSize) % RingSize;
			var count = Math.Min(n == 0 ? pending : n, _results.Count);
			var sent = _results.Skip(_results.Count - count).ToList();
			var reply = Enumerable.Range(0, Math.Min(n, 125)).Select(i => (ushort)(i < count ? (end - count + i + RingSize) % RingSize + 1 : 0)).ToArray();
			_reg[2901] = end;
			Console.WriteLine($"tool {Number}: MOR backup of {count} results");
			_later.AddRange(sent.Select(record => Words(0x04, record)));
			return Words(0x03, reply);
		}

		// Graph frames of a result, as the model's graph page reads them, while the program keeps 4100 at 1
		// (AD: blocks kept for the program's 0x66 requests). 4101/4102 channels, 4103 sampling, 4104 option.
		private void Graph(Cycle c)
		{
			int ch1 = _reg[4101], ch2 = _reg[4102], option = _reg[4104];
			var bpt = Model == "BPT";
			var interval = (bpt ? new[] { 1, 1, 5, 10, 15 } : new[] { 5, 5, 10, 15, 30 })[Math.Min(4, (int)_reg[4103])];
			if (option != 3 && option != c.Direction + 1 || ch1 == 0 && ch2 == 0)
				return;
			if (Model != "AD" && DateTime.Now > _graphUntil)
				return;
			var data = new List<short>();
			if (ch1 > 0) data.AddRange(c.Curve(ch1, interval));
			if (ch2 > 0) data.AddRange(c.Curve(ch2, interval));
			var length = data.Count / ((ch1 > 0 ? 1 : 0) + (ch2 > 0 ? 1 : 0));
			var status = (ushort)c.Status;
			var samples = data.Select(x => (ushort)x);
			if (Model.StartsWith("MDT"))
			{
				// GR_DATA frames of up to 50 samples a channel as the run-down goes on, then GR_DONE with the result
				var frames = new List<byte[]>();
				for (int i = 0, part = 0; i < length; i += 50, part++)
				{
					var chunk = new List<ushort> { (ushort)part, (ushort)ch1, (ushort)ch2 };
					var take = Math.Min(50, length - i);
					if (ch1 > 0) chunk.AddRange(samples.Skip(i).Take(take));
					if (ch2 > 0) chunk.AddRange(samples.Skip((ch1 > 0 ? length : 0) + i).Take(take));
					frames.Add(Words(0x64, chunk));
				}
				frames.Add(Words(0x65, new[] { 0, ch1, ch2, c.TimeMs, c.Target, c.Torque, c.Seating, c.Clamp, c.Prevailing, c.SnugTorque, c.Speed,
					c.Angle1, c.Angle2, c.SnugAngle, c.Error, c.Remain, status }.Select(x => (ushort)x).ToArray()));
				var push = Push;
				new System.Threading.Thread(() => frames.ForEach(frame =>
				{
					lock (_wire)
						push?.Invoke(frame);
					System.Threading.Thread.Sleep(50);
				})) { IsBackground = true }.Start();
				return;
			}
			var head = Model == "BMT"
				? new[] { ch1, ch2, _reg[4103], option, length, c.TimeMs, c.Target, c.Torque, c.Seating, c.Clamp, c.Prevailing, c.SnugTorque, c.Speed, c.Angle1, c.Angle2, c.SnugAngle, c.Error, c.Remain, status }
				: new[] { ch1, ch2, _reg[4103], option, length, c.TimeMs, c.Target, c.Torque, c.Speed, c.Angle1, c.Angle2, c.SnugAngle, c.Error, c.Remain, status };
			var frame = head.Select(x => (ushort)x).Concat(samples).ToArray();
			if (Model != "AD")
			{
				Push?.Invoke(Words(0x64, frame));
				return;
			}
			// AD: blocks of 126 values behind a word (total << 8 | block number)
			_adBlocks.Clear();
			var total = (frame.Length + 125) / 126;
			for (var i = 0; i < total; i++)
				_adBlocks.Enqueue(new[] { (ushort)(total << 8 | i + 1) }.Concat(frame.Skip(126 * i).Take(126)).ToArray());
		}

		public string Describe() => $"{Model} serial {Serial}, firmware {Firmware[0]}.{Firmware[1]:D2}.{Firmware[2]}, driver {DriverName}, parameters 1..{_end}";
	}
}
