using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using HComm.Common;
using HCommPro.Info;

namespace HCommPro.Manager
{
    /*
     * TCP session with the ParaMon-Pro X controller. Wire format, both directions:
     *   frame  = 16-byte header + body
     *   header = u16 total length (header + body), u16 message id (Info.MessageIdTypes),
     *            u16 revision (layout revision of a Set* block, else 0), 10 reserved bytes (0);
     *            all numbers big-endian.
     *   A reply has the id of its request + 1 and the request's revision. HCommPro sends one
     *   request at a time and waits 500 ms for its reply.
     *   Error reply: id 0, body u16 id of the failed request, u16 error code.
     *   ModbusRequest (13), to a member tool: u16 tool id, u8 function code, u16 address,
     *     u16 count (0x03 read holding registers = GetParam, 0x04 read input registers = GetState)
     *     or value (0x06 write single register = SetParam); 0x11 = GetInfo (address and count 0).
     *   ModbusReply (14): u16 tool id, u8 function code, then the Modbus response data:
     *     0x03, 0x04, 0x11: u8 byte count, the bytes; 0x06: u16 address, u16 value (echo);
     *     function code | 0x80: u8 exception code. The tool may also send on its own
     *     0x64 graph and 0x65 graph result (u16 byte count, i16 samples), 0x66 AD graph (u8 byte count, samples).
     *   The bodies of the other messages: Info.MessageIdTypes and the Info / SetManager records.
     */
    public class SessionManager
    {
        private const int HeaderSize = 16;

        private readonly object _writeLock = new object();
        private TcpClient _client;
        private NetworkStream _stream;
        /// <summary>
        /// Volatile because it is written by the receive thread and by Write, and read from the
        /// caller's thread.
        /// </summary>
        private volatile bool _connected;

        public delegate void ReceivedMessage(byte[] values, MessageIdTypes id, Command cmd, int rev);

        public delegate void ReceivedErrorMessage(MessageIdTypes id, int error);

        /// <summary>A tunnelled Modbus reply: the response data after the function code.</summary>
        public event ReceivedMessage ReceivedModbus;

        /// <summary>Any other message: its body.</summary>
        public event ReceivedMessage ReceivedValues;

        /// <summary>An error reply: the failed request and the error code.</summary>
        public event ReceivedErrorMessage ReceivedError;

        public bool IsConnected => _connected;

        /// <summary>Connects within timeout seconds.</summary>
        public async Task<bool> Connect(string ip, int port, int timeout)
        {
            await Disconnect();

            var client = new TcpClient();
            var connect = client.ConnectAsync(ip, port);
            // timeout is in seconds, e.g. 3 waits 3000 ms. A timed-out connect is not cancelled;
            // the client is closed instead.
            if (await Task.WhenAny(connect, Task.Delay(timeout * 1000)) != connect || connect.IsFaulted)
            {
                // Observes a later fault of the abandoned connect so it does not surface as an
                // unobserved task exception.
                _ = connect.ContinueWith(t => t.Exception, TaskContinuationOptions.OnlyOnFaulted);
                client.Close();
                return false;
            }

            _client = client;
            _stream = client.GetStream();
            _connected = true;
            // The thread gets this client, not the field, so after a reconnect it can tell that it
            // is stale.
            new Thread(() => Receive(client)) { IsBackground = true }.Start();
            return true;
        }

        public Task Disconnect()
        {
            _connected = false;
            var client = _client;
            _client = null;
            _stream = null;
            // Closing the socket ends the blocked Read in the receive thread.
            client?.Close();
            return Task.CompletedTask;
        }

        public void Write(byte[] packet)
        {
            try
            {
                // Serialises writers so two frames never interleave on the stream.
                lock (_writeLock)
                    _stream?.Write(packet, 0, packet.Length);
            }
            catch (Exception)
            {
                // Only the flag is cleared; the socket stays open until Disconnect.
                _connected = false;
            }
        }

        public static byte[] RequestMessage(MessageIdTypes id, ushort rev) => RequestMessage(id, null, rev);

        public static byte[] RequestMessage(MessageIdTypes id, IEnumerable<byte> values, ushort rev)
        {
            var body = values?.ToArray() ?? new byte[0];
            // The length field is u16, so a body above 65519 bytes wraps. E.g. a Modbus request is
            // 16 + 7 = 23, sent as 0x00 0x17.
            var length = HeaderSize + body.Length;
            var frame = new byte[length];
            frame[0] = (byte)(length >> 8);
            frame[1] = (byte)length;
            frame[2] = (byte)((ushort)id >> 8);
            frame[3] = (byte)id;
            frame[4] = (byte)(rev >> 8);
            frame[5] = (byte)rev;
            // Bytes 6..15 stay zero as the reserved part of the header.
            body.CopyTo(frame, HeaderSize);
            return frame;
        }

        public static byte[] GetInfo(ushort id) => Modbus(id, 0x11, 0, 0);

        public static byte[] GetParam(ushort id, ushort addr, ushort count) => Modbus(id, 0x03, addr, count);

        public static byte[] SetParam(ushort id, ushort addr, ushort value) => Modbus(id, 0x06, addr, value);

        public static byte[] GetState(ushort id, ushort addr, ushort count) => Modbus(id, 0x04, addr, count);

        /// <summary>
        /// The body is 7 bytes: u16 tool, u8 code, u16 address, u16 value or count, all big-endian.
        /// </summary>
        private static byte[] Modbus(ushort tool, byte code, ushort addr, ushort value) =>
            RequestMessage(MessageIdTypes.ModbusRequest, new[]
            {
                (byte)(tool >> 8), (byte)tool, code, (byte)(addr >> 8), (byte)addr, (byte)(value >> 8), (byte)value
            }, 0);

        private void Receive(TcpClient client)
        {
            // One filter for the whole loop, so its state persists across reads.
            var filter = new ReceiveFilter();
            var buffer = new byte[4096];
            try
            {
                var stream = client.GetStream();
                int count;
                // Read returns 0 when the peer closes, which ends the loop.
                while ((count = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    foreach (var request in filter.Filter(buffer, 0, count))
                        Dispatch(request);
                }
            }
            catch (Exception)
            {
                // closed
            }

            // An older thread that ends after a reconnect must not mark the new session
            // disconnected.
            if (client == _client)
                _connected = false;
        }

        private void Dispatch(RequestInfo request)
        {
            // Events fire on the receive thread.
            var body = request.Body;
            switch (request.MessageId)
            {
                case MessageIdTypes.ModbusReply:
                    // Bytes 0-1 are the tool id and byte 2 the function code. Shorter bodies are
                    // dropped.
                    if (body.Length >= 3)
                        ReceivedModbus?.Invoke(body.Skip(3).ToArray(), request.MessageId, ToCommand(body[2]), request.Revision);
                    break;
                case MessageIdTypes.ErrorReply:
                    // Error replies reach ReceivedValues too, then ReceivedError when the body
                    // holds both fields.
                    ReceivedValues?.Invoke(body, request.MessageId, Command.None, request.Revision);
                    if (body.Length >= 4)
                        ReceivedError?.Invoke((MessageIdTypes)(body[0] << 8 | body[1]), body[2] << 8 | body[3]);
                    break;
                default:
                    ReceivedValues?.Invoke(body, request.MessageId, Command.None, request.Revision);
                    break;
            }
        }

        private static Command ToCommand(byte code)
        {
            // Checked first, so an exception reply such as 0x83 is Error, not Read.
            if ((code & 0x80) != 0)
                return Command.Error;

            switch (code)
            {
                case 0x03: return Command.Read;
                case 0x04: return Command.Mor;
                case 0x06: return Command.Write;
                case 0x11: return Command.Info;
                case 0x64: return Command.Graph;
                case 0x65: return Command.GraphRes;
                case 0x66: return Command.GraphAd;
                default: return Command.None;
            }
        }
    }
}
