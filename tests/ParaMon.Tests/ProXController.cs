using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using HCommPro.Info;

namespace ParaMon.Tests
{
	// The test's ParaMon-Pro X controller on 127.0.0.1: the HCommPro session on a free port
	// (frames as SessionManager describes them), and the FTP port 7762 that HCommPro.Connect
	// opens (login and idle only).
	public sealed class ProXController : IDisposable
	{
		/// <summary>
		/// This port is fixed, unlike the session port, so two of these cannot run on one machine
		/// at once: the second Start throws.
		/// </summary>
		public const int FtpPort = 7762;

		/// <summary>
		/// Port 0 lets the system pick a free port, and Port reads it back.
		/// </summary>
		private readonly TcpListener _listener = new TcpListener(IPAddress.Loopback, 0);
		private readonly TcpListener _ftp = new TcpListener(IPAddress.Loopback, FtpPort);
		private readonly List<TcpClient> _clients = new List<TcpClient>();
		private NetworkStream _stream;

		public ProXController()
		{
			_listener.Start();
			_ftp.Start();
			new Thread(Serve) { IsBackground = true }.Start();
			new Thread(ServeFtp) { IsBackground = true }.Start();
		}

		public int Port => ((IPEndPoint)_listener.LocalEndpoint).Port;

		/// <summary>Every frame received from the program.</summary>
		public BlockingCollection<(MessageIdTypes id, ushort rev, byte[] body)> Received { get; } = new BlockingCollection<(MessageIdTypes, ushort, byte[])>();

		/// <summary>The answer to a request (id, revision, body): reply id and body, or null for none.</summary>
		public Func<MessageIdTypes, ushort, byte[], (MessageIdTypes id, byte[] body)?> Reply { get; set; } = (id, rev, body) => (id + 1, new byte[0]);

		public (MessageIdTypes id, ushort rev, byte[] body) Next(MessageIdTypes id)
		{
			// Frames of other ids are taken and dropped. The 5 s wait restarts with each frame, so
			// it times out only after 5 s with no frame at all.
			while (Received.TryTake(out var frame, 5000))
			{
				if (frame.id == id)
					return frame;
			}
			throw new TimeoutException($"no {id}");
		}

		public void Send(MessageIdTypes id, ushort rev, byte[] body)
		{
			var frame = Frame(id, rev, body);
			// One lock serves the reply thread and the test's Send, so frames don't interleave on
			// the stream. It works only once the program has connected and _stream is set.
			lock (_listener)
				_stream.Write(frame, 0, frame.Length);
		}

		public static byte[] Frame(MessageIdTypes id, ushort rev, byte[] body)
		{
			// The length counts the 16-byte header: a 4-byte body gives 20, sent big-endian as
			// 0x00 0x14. Then come the id, the revision and 10 zero bytes.
			var length = 16 + body.Length;
			return new byte[] { (byte)(length >> 8), (byte)length, (byte)((ushort)id >> 8), (byte)id, (byte)(rev >> 8), (byte)rev }
				.Concat(new byte[10]).Concat(body).ToArray();
		}

		private void Serve()
		{
			try
			{
				// Only the first connection is ever accepted.
				var client = _listener.AcceptTcpClient();
				lock (_clients) _clients.Add(client);
				_stream = client.GetStream();
				var header = new byte[16];
				while (true)
				{
					Read(header);
					// A length under 16 makes a negative size and throws, which ends the session
					// like a closed stream.
					var body = new byte[(header[0] << 8 | header[1]) - 16];
					Read(body);
					var id = (MessageIdTypes)(header[2] << 8 | header[3]);
					var rev = (ushort)(header[4] << 8 | header[5]);
					Received.Add((id, rev, body));
					// Acknowledgements are recorded but get no answer.
					if (id == MessageIdTypes.TightInfoAcknowledge || id == MessageIdTypes.JobInfoAcknowledge)
						continue;
					// The reply carries the request's revision.
					var reply = Reply(id, rev, body);
					if (reply != null)
						Send(reply.Value.id, rev, reply.Value.body);
				}
			}
			catch (Exception)
			{
				// closed
			}
		}

		private void Read(byte[] buffer)
		{
			// NetworkStream.Read may return fewer bytes than asked, so this loops; 0 means the
			// peer closed.
			for (int n = 0, r; n < buffer.Length; n += r)
			{
				if ((r = _stream.Read(buffer, n, buffer.Length - n)) == 0)
					throw new EndOfStreamException();
			}
		}

		private void ServeFtp()
		{
			try
			{
				while (true)
				{
					var client = _ftp.AcceptTcpClient();
					lock (_clients) _clients.Add(client);
					// One thread per FTP client, so several logins can be open at once.
					new Thread(() => Ftp(client)) { IsBackground = true }.Start();
				}
			}
			catch (Exception)
			{
				// stopped
			}
		}

		private static void Ftp(TcpClient client)
		{
			try
			{
				var stream = client.GetStream();
				var reader = new StreamReader(stream);
				var writer = new StreamWriter(stream) { NewLine = "\r\n", AutoFlush = true };
				writer.WriteLine("220 ParaMon-Pro X");
				string line;
				while ((line = reader.ReadLine()) != null)
				{
					var command = line.Split(' ')[0].ToUpperInvariant();
					// Only login and idle commands succeed. Anything else, data transfers
					// included, gets 502.
					writer.WriteLine(
						command == "USER" ? "331 password" :
						command == "PASS" ? "230 logged in" :
						command == "PWD" ? "257 \"/\"" :
						command == "SYST" ? "215 UNIX Type: L8" :
						command == "QUIT" ? "221 bye" :
						command == "TYPE" || command == "OPTS" || command == "NOOP" ? "200 ok" : "502 not implemented");
					if (command == "QUIT")
						break;
				}
			}
			catch (Exception)
			{
				// closed
			}
			client.Close();
		}

		public void Dispose()
		{
			// Stopping the listeners makes the accept calls throw, which ends both accept loops.
			// Closing the clients ends the blocked reads.
			_listener.Stop();
			_ftp.Stop();
			lock (_clients)
				_clients.ForEach(x => x.Close());
			Received.Dispose();
		}
	}
}
