// Stand-in for the ParaMon-Pro X controller and its tools (no device here): command line, Modbus links, FTP server and console.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Device
{
	public static class Program
	{
		private const string Usage = @"Stand-in for the ParaMon-Pro X controller and its tools (no device here).
usage: mono Device.exe [options]
  --tool [IP:]PORT:MODEL   a direct tool, Modbus TCP on PORT (HComm); repeatable
  --rtu PATH:MODEL         a direct tool, Modbus RTU on the pty PATH (made with socat; HComm serial, ComManager)
  --prox [IP:]PORT         the ParaMon-Pro X controller (HCommPro) on PORT, its files by FTP on 127.0.0.1:7762
  --member MODEL[,MODEL]   tools registered in the Pro X (member list)
  --scan MODEL[,MODEL]     tools the Pro X sees but has not registered (scan list)
  --ftp FOLDER             the Pro X file area (default: a new temporary folder)
  --cycle SECONDS          every tool fastens (OK) every SECONDS
  --xml FOLDER             the parameter maps <MODEL>/<MODEL>.xml (default: XMLModels beside Device.exe)
IP is 127.0.0.1 when left out. MODEL: MD, AD, BM, MDT, MDTS, BMT, BPT, MD+, MDT+, MDTS+.
commands (stdin; TOOL = number in the tool list, default 1):
  f|fasten [TOOL] [ok|ng]    a fastening cycle
  b|barcode [TOOL] TEXT      the tool's scanner reads TEXT
  e|error [TOOL] CODE        an alarm (error history, status)
  w|write [TOOL] ADDR VALUE  a register write as from the tool's panel
  l|list   h|help   q|quit (or end of input)";

		private static readonly object Sync = new object();
		private static readonly List<Tool> Tools = new List<Tool>();
		private static readonly List<Process> Children = new List<Process>();
		private static Timer _cycle;

		public static int Main(string[] args)
		{
			try
			{
				Run(args);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine($"device: {ex.Message}\n\n{Usage}");
				Stop();
				return 2;
			}
			Stop();
			return 0;
		}

		private static void Run(string[] args)
		{
			var options = new List<(string key, string value)>();
			for (var i = 0; i < args.Length; i++)
			{
				if (args[i] == "-h" || args[i] == "--help")
				{
					Console.WriteLine(Usage);
					return;
				}
				if (!args[i].StartsWith("--") || i + 1 >= args.Length)
					throw new ArgumentException($"bad argument {args[i]}");
				options.Add((args[i], args[++i]));
			}
			string Option(string key) => options.LastOrDefault(x => x.key == key).value;
			var xml = Option("--xml") ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XMLModels");
			Tool Add(string model)
			{
				var tool = new Tool(Tools.Count + 1, model, xml);
				Tools.Add(tool);
				return tool;
			}

			foreach (var (key, value) in options)
			{
				var parts = value.Split(':');
				switch (key)
				{
					case "--tool":
						var tool = Add(parts.Last());
						tool.Port = int.Parse(parts[parts.Length - 2]);
						ServeTcp(tool, IPAddress.Parse(parts.Length > 2 ? parts[0] : "127.0.0.1"));
						Console.WriteLine($"tool {tool.Number}: {tool.Describe()}, Modbus TCP on {tool.Port}");
						break;
					case "--rtu":
						tool = Add(parts.Last());
						ServeRtu(tool, string.Join(":", parts.Take(parts.Length - 1)));
						break;
					case "--prox": case "--member": case "--scan": case "--ftp": case "--cycle": case "--xml":
						break;
					default:
						throw new ArgumentException($"unknown option {key}");
				}
			}

			var prox = Option("--prox");
			if (prox != null)
			{
				var members = (Option("--member") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Add).ToList();
				var scan = (Option("--scan") ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(Add).ToList();
				var root = Option("--ftp") ?? Path.Combine(Path.GetTempPath(), $"paramon-device-{Process.GetCurrentProcess().Id}");
				Directory.CreateDirectory(root);
				var parts = prox.Split(':');
				new ProX(Sync, root, members, scan).Start(IPAddress.Parse(parts.Length > 1 ? parts[0] : "127.0.0.1"), int.Parse(parts.Last()));
				ServeFtp(root);
				foreach (var t in members.Concat(scan))
					Console.WriteLine($"tool {t.Number}: {t.Describe()}, Pro X {(members.Contains(t) ? "member" : "scan list")} {t.Name}");
				Console.WriteLine($"prox: ParaMon-Pro X on {prox}, files {root} by FTP on 127.0.0.1:7762");
			}
			if (Tools.Count == 0 && prox == null)
				throw new ArgumentException("no tool and no Pro X");

			var cycle = Option("--cycle");
			if (cycle != null)
			{
				var period = (int)(double.Parse(cycle, System.Globalization.CultureInfo.InvariantCulture) * 1000);
				_cycle = new Timer(_ =>
				{
					lock (Sync)
						Tools.ForEach(t => t.Fasten(true));
				}, null, period, period);
			}

			Console.WriteLine("ready");
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries).ToList();
				if (words.Count == 0)
					continue;
				if (words[0] == "q" || words[0] == "quit")
					break;
				try
				{
					lock (Sync)
						Command(words[0], words.Skip(1).ToList());
				}
				catch (Exception ex)
				{
					Console.WriteLine($"device: {ex.Message}");
				}
			}
		}

		private static void Command(string command, List<string> args)
		{
			// the optional TOOL in front: taken when more arguments are given than the command needs
			Tool Pick(int needed)
			{
				var number = 1;
				if (args.Count > needed && int.TryParse(args[0], out number))
					args.RemoveAt(0);
				return number >= 1 && number <= Tools.Count ? Tools[number - 1] : throw new ArgumentException($"no tool {number}");
			}
			switch (command)
			{
				case "f": case "fasten":
					var ng = args.Remove("ng");
					args.Remove("ok");
					Pick(0).Fasten(!ng);
					break;
				case "b": case "barcode":
					var tool = Pick(1);
					tool.Scan(string.Join(" ", args));
					break;
				case "e": case "error":
					tool = Pick(1);
					tool.Alarm(int.Parse(args[0]));
					break;
				case "w": case "write":
					tool = Pick(2);
					var (addr, value) = (int.Parse(args[0]), int.Parse(args[1]));
					tool.Handle(new[] { (byte)6, (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value }, reply =>
					{
						if (reply[0] != 6)
							Console.WriteLine($"tool {tool.Number}: write {addr} refused (exception {reply[1]})");
					});
					break;
				case "l": case "list":
					Tools.ForEach(t => Console.WriteLine($"tool {t.Number}: {t.Name}: {t.Describe()}"));
					break;
				case "h": case "help":
					Console.WriteLine(Usage);
					break;
				default:
					Console.WriteLine($"device: unknown command {command} (h for help)");
					break;
			}
		}

		// Modbus TCP (MBAP header: transaction id, protocol 0, length, unit id) on the tool's port.
		private static void ServeTcp(Tool tool, IPAddress ip)
		{
			var listener = new TcpListener(ip, tool.Port);
			listener.Start();
			var clients = new List<NetworkStream>();
			byte[] Frame(byte[] head, byte[] pdu) =>
				new[] { head[0], head[1], (byte)0, (byte)0, (byte)((pdu.Length + 1) >> 8), (byte)(pdu.Length + 1), head[6] }.Concat(pdu).ToArray();
			tool.Push = pdu =>
			{
				foreach (var stream in clients.ToList())
					Send(stream, Frame(new byte[7] { 0, 0, 0, 0, 0, 0, 1 }, pdu), () => clients.Remove(stream));
			};
			new Thread(() =>
			{
				while (true)
				{
					var client = listener.AcceptTcpClient();
					client.SendTimeout = 2000; // a program that stops reading is dropped, not waited for
					new Thread(() =>
					{
						var stream = client.GetStream();
						Console.WriteLine($"tool {tool.Number}: program connected");
						lock (Sync)
							clients.Add(stream);
						var head = new byte[7];
						try
						{
							while (Read(stream, head))
							{
								var pdu = new byte[Math.Max(0, (head[4] << 8 | head[5]) - 1)];
								if (!Read(stream, pdu))
									break;
								if (pdu.Length == 0)
									continue;
								lock (Sync)
									tool.Handle(pdu, reply => Send(stream, Frame(head, reply), null));
							}
						}
						catch (Exception)
						{
							// closed
						}
						lock (Sync)
							clients.Remove(stream);
						client.Close();
						Console.WriteLine($"tool {tool.Number}: program disconnected");
					}) { IsBackground = true }.Start();
				}
			}) { IsBackground = true }.Start();
		}

		private static void Send(Stream stream, byte[] frame, Action failed)
		{
			try
			{
				stream.Write(frame, 0, frame.Length);
				stream.Flush();
			}
			catch (Exception)
			{
				failed?.Invoke();
			}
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

		// Modbus RTU (unit id, PDU, CRC-16 low byte first) on a pty pair made by socat: the program opens PATH, the tool PATH.tool.
		private static void ServeRtu(Tool tool, string path)
		{
			var end = path + ".tool";
			Start("/bin/sh", $"-c \"socat pty,raw,echo=0,link={path} pty,raw,echo=0,link={end} & cat >/dev/null; kill $!\""); // ends with our stdin pipe
			for (var i = 0; i < 50 && !File.Exists(end); i++)
				Thread.Sleep(100);
			var stream = new FileStream(end, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
			byte unit = 1;
			byte[] Frame(byte[] pdu)
			{
				var frame = new[] { unit }.Concat(pdu).ToArray();
				return frame.Concat(Crc(frame, frame.Length)).ToArray();
			}
			tool.Push = pdu => Send(stream, Frame(pdu), null);
			new Thread(() =>
			{
				var rx = new List<byte>();
				var buffer = new byte[256];
				int n;
				while ((n = ReadPty(stream, buffer)) > 0)
				{
					rx.AddRange(buffer.Take(n));
					while (rx.Count >= 4)
					{
						var length = rx[1] == 0x11 ? 4 : rx[1] == 0x41 ? 5 : 8; // requests: id, code, [address, count/value], CRC
						if (rx.Count < length)
							break;
						var crc = Crc(rx, length - 2);
						if (crc[0] != rx[length - 2] || crc[1] != rx[length - 1])
						{
							rx.RemoveAt(0); // out of step: look for the next frame
							continue;
						}
						unit = rx[0];
						var pdu = rx.Skip(1).Take(length - 3).ToArray();
						rx.RemoveRange(0, length);
						lock (Sync)
							tool.Handle(pdu, reply => Send(stream, Frame(reply), null));
					}
				}
			}) { IsBackground = true }.Start();
			Console.WriteLine($"tool {tool.Number}: {tool.Describe()}, Modbus RTU on {path}");
		}

		private static int ReadPty(Stream stream, byte[] buffer)
		{
			try
			{
				return stream.Read(buffer, 0, buffer.Length);
			}
			catch (IOException)
			{
				return 0; // socat ended
			}
		}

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

		// Debian's python3-pyftpdlib over the Pro X folder, anonymous with write access; it ends when our stdin pipe to it closes.
		private static void ServeFtp(string root)
		{
			try
			{
				var probe = new TcpListener(IPAddress.Loopback, 7762);
				probe.Start();
				probe.Stop();
			}
			catch (SocketException ex)
			{
				throw new IOException($"127.0.0.1:7762 is not free for the Pro X FTP server: {ex.Message}");
			}
			var python = File.Exists("/usr/bin/python3") ? "/usr/bin/python3" : "python3";
			const string script = "import os,sys,threading; threading.Thread(target=lambda: (sys.stdin.read(), os._exit(0)), daemon=True).start(); "
				+ "from pyftpdlib.__main__ import main; sys.argv[0] = 'pyftpdlib'; main()";
			Start(python, $"-I -c \"{script}\" -i 127.0.0.1 -p 7762 -w -d \"{root}\"");
			for (var i = 0; i < 100 && !Children.Last().HasExited; i++)
			{
				try
				{
					using (new TcpClient("127.0.0.1", 7762))
						return;
				}
				catch (SocketException)
				{
					Thread.Sleep(100);
				}
			}
			throw new IOException("the FTP server did not start on 127.0.0.1:7762 (is python3-pyftpdlib installed, the port free?)");
		}

		private static void Start(string file, string arguments)
		{
			var process = new Process
			{
				StartInfo = new ProcessStartInfo(file, arguments)
				{
					UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true, RedirectStandardError = true
				}
			};
			var name = file == "/bin/sh" ? "socat" : "ftp";
			process.OutputDataReceived += (s, e) => { if (e.Data != null) Console.WriteLine($"{name}: {e.Data}"); };
			process.ErrorDataReceived += (s, e) => { if (e.Data != null) Console.WriteLine($"{name}: {e.Data}"); };
			process.Start();
			process.BeginOutputReadLine();
			process.BeginErrorReadLine();
			Children.Add(process);
		}

		private static void Stop()
		{
			foreach (var child in Children)
			{
				try
				{
					child.StandardInput.Close();
					if (!child.WaitForExit(2000))
						child.Kill();
				}
				catch (Exception)
				{
					// gone already
				}
			}
		}
	}
}
