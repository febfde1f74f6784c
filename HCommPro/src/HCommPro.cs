/*
 * Drives a tool controller link by sending every outgoing request through one shared list,
 * MsgQueue, which is used as a FIFO: only the item at index 0 is ever sent or awaited. The public
 * request methods build packets with SessionManager and append MessageInfo entries under a Monitor
 * lock taken with a 100 ms timeout, returning false instead of blocking when the link is down, the
 * lock is busy or the queue is full. WorkTimer sends the head item and retires it on timeout,
 * while RequestTimer polls the tool lists and tool info once a second. Session callbacks decode
 * replies, remove the matching head item, update the cached tool lists and settings, and raise the
 * public delegates. Connect must succeed before anything can be queued, and Disconnect stops both
 * timers.
 */
using HComm.Common;
using HCommPro.Info;
using HCommPro.Manager;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace HCommPro
{
    public class HCommPro
    {
        /// <summary>
        /// Period of WorkTimer in ms. Each tick handles at most the head item, so the queue drains
        /// at no more than about 100 sends per second.
        /// </summary>
        private const int WorkInterval = 10;
        private const int DefaultRequestInterval = 1000;
        /// <summary>
        /// Timeout in ms for every Monitor.TryEnter here. A caller that cannot get a lock in time
        /// gives up and returns false, null or 0 rather than waiting.
        /// </summary>
        private const int MonitorInterval = 100;
        /// <summary>
        /// How long an active item that expects an acknowledge waits for a reply before
        /// WorkTimerCallback counts a retry.
        /// </summary>
        private const int ReplyInterval = 500;

        /// <summary>
        /// GetParam splits a read into chunks of this many registers, each queued as its own
        /// request.
        /// </summary>
        private const int BlockSize = 100;

        private SessionManager Session { get; } = new SessionManager();
        /// <summary>
        /// Pending requests. Index 0 is the one in flight. The list object itself is the lock for
        /// every access from callers, both timer threads and session callbacks.
        /// </summary>
        private System.Collections.Generic.List<MessageInfo> MsgQueue { get; } = new System.Collections.Generic.List<MessageInfo>();
        /// <summary>
        /// Rebuilt from MemberToolReply and guarded by its own monitor. Readers get copies through
        /// GetMemberTools.
        /// </summary>
        private System.Collections.Generic.List<ToolInfo> MemberTools { get; } = new System.Collections.Generic.List<ToolInfo>();
        /// <summary>
        /// Rebuilt from ScanToolReply under its own monitor, like MemberTools.
        /// </summary>
        private System.Collections.Generic.List<ToolInfo> ScanTools { get; } = new System.Collections.Generic.List<ToolInfo>();

        public FileManager File { get; } = new FileManager();
        public JobManager Job { get; } = new JobManager();
        public SetManager Set { get; } = new SetManager();
        public SystemInfo Info { get; } = new SystemInfo();

        /// <summary>
        /// Milliseconds waited before JobInfoAcknowledge is queued when TestMode is DelayAck.
        /// </summary>
        public int DelayTime { get; set; } = DefaultRequestInterval;
        public int SelectedProXId { get; set; } = -1;
        /// <summary>
        /// The param and state methods use this when they get id -1. RequestTimerCallback queues
        /// info reads only while this is in 0..255.
        /// </summary>
        public int SelectedToolId { get; set; } = -1;

        /// <summary>
        /// Hooks the session events first. The timers are created with only a callback, so they
        /// stay idle until Connect calls Change.
        /// </summary>
        public HCommPro()
        {
            Session.ReceivedModbus += ReceivedModbus;
            Session.ReceivedValues += ReceivedValues;
            Session.ReceivedError += ReceivedError;

            WorkTimer = new System.Threading.Timer(WorkTimerCallback);
            RequestTimer = new System.Threading.Timer(RequestTimerCallback);

            File.IsLog = false;
        }

        private System.Threading.Timer WorkTimer { get; }
        private System.Threading.Timer RequestTimer { get; }

        public static bool IsCytavex { get; set; } = false;

        /// <summary>
        /// Controls how a JobInfo is acknowledged in ReceivedValues: Ack answers at once, DelayAck
        /// answers after DelayTime, and NotAck has no case, so nothing is sent.
        /// </summary>
        public Mode TestMode { get; set; } = Mode.Ack;

        /// <summary>
        /// These delegates can be raised on timer or session callback threads. ChangedConnection
        /// can also come from RequestTimerCallback through Disconnect.
        /// </summary>
        public ConnectionChanged ChangedConnection { get; set; }
        public ModbusValues ReceivedModbusValues { get; set; }
        public ErrorValues ReceivedErrorValues { get; set; }
        public EventValues ReceivedEventValues { get; set; }
        public OperationValues ReceivedOperValues { get; set; }
        public ReplyValues ReceivedReplyValues { get; set; }

        /// <summary>
        /// True only while both the session link and the file link report connected.
        /// </summary>
        public bool IsConnected => File != null && Session != null && File.IsConnected && Session.IsConnected;

        private static int RequestInterval => DefaultRequestInterval;
        /// <summary>
        /// Enqueue methods refuse new items once 100 are pending. The additions in
        /// RequestTimerCallback do not check this limit.
        /// </summary>
        private static int MaxQueueSize => 100;

        /// <summary>
        /// Returns 0 when the lock is not obtained within 100 ms, so 0 can mean busy as well as
        /// empty.
        /// </summary>
        public int QueueCount
        {
            get
            {
                if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                    return 0;
                try
                {
                    return MsgQueue.Count;
                }
                finally
                {
                    System.Threading.Monitor.Exit(MsgQueue);
                }
            }
        }

        /// <summary>
        /// Opens the session first and then the file channel on port 7762. If the file channel
        /// fails, the session is closed again so the two links stay in step. Returns true at once
        /// if already connected.
        /// </summary>
        public async Task<bool> Connect(string target, int port)
        {
            if (IsConnected)
                return true;

            if (!await Session.Connect(target, port, 1))
                return false;
            var res = await File.Connect(target, 7762);

            if (res)
            {
                // Drops items left from an earlier connection, so the first head item sent belongs
                // to this link.
                MsgQueue.Clear();

                // Both timers fire immediately. Work then runs every 10 ms and requests every 1000
                // ms.
                WorkTimer.Change(0, WorkInterval);
                RequestTimer.Change(0, RequestInterval);

                ChangedConnection?.Invoke(true);

                // These are queued in this order and go out one per head cycle. InformationReply
                // fills Info, and each Set*Reply fills its Set section in ReceivedValues. Only the
                // operation request passes revision 1.
                RequestMessage(MessageIdTypes.InformationRequest);
                RequestMessage(MessageIdTypes.SetOperationRequest, true, 1);
                RequestMessage(MessageIdTypes.SetIoRequest);
                RequestMessage(MessageIdTypes.SetLogRequest);
                RequestMessage(MessageIdTypes.SetNetworkRequest);
                RequestMessage(MessageIdTypes.SetShareRequest);
                RequestMessage(MessageIdTypes.SetSoundRequest);

            }
            else
            {
                await Session.Disconnect();
            }
            return res;
        }

        /// <summary>
        /// Stops both timers before closing the links, so no tick writes to a closing session. The
        /// queue is not cleared here; Connect clears it.
        /// </summary>
        public async Task Disconnect()
        {
            WorkTimer.Change(-1, -1);
            RequestTimer.Change(-1, -1);
            await Session.Disconnect();
            await File.Disconnect();

            ChangedConnection?.Invoke(false);
        }

        /// <summary>
        /// Returns a snapshot copy, or null if the lock is busy for 100 ms, so callers must tell
        /// null apart from an empty list.
        /// </summary>
        public System.Collections.Generic.List<ToolInfo> GetMemberTools()
        {
            if (!System.Threading.Monitor.TryEnter(MemberTools, MonitorInterval))
                return null;
            try
            {
                return MemberTools.ToList();
            }
            finally
            {
                System.Threading.Monitor.Exit(MemberTools);
            }
        }

        public System.Collections.Generic.List<ToolInfo> GetScanTools()
        {
            if (!System.Threading.Monitor.TryEnter(ScanTools, MonitorInterval))
                return null;
            try
            {
                return ScanTools.ToList();
            }
            finally
            {
                System.Threading.Monitor.Exit(ScanTools);
            }
        }

        /// <summary>
        /// Queues AddMemberTool with the tool number as two big-endian bytes: tool 300 = 0x012C
        /// gives {0x01, 0x2C}, and only the low 16 bits are sent. The cache changes only when a
        /// later MemberToolReply arrives.
        /// </summary>
        public bool RegisterTool(int tool)
        {
            if (!System.Threading.Monitor.TryEnter(MemberTools, MonitorInterval))
                return false;
            try
            {
                return RequestMessage(MessageIdTypes.AddMemberTool, new[]
                {
                    (byte)(tool >> 8 & 0xFF),
                    (byte)(tool & 0xFF),
                });
            }
            finally
            {
                System.Threading.Monitor.Exit(MemberTools);
            }
        }

        /// <summary>
        /// Queues DeleteMemberTool with the same two-byte big-endian encoding, holding the
        /// ScanTools monitor while it enqueues.
        /// </summary>
        public bool ReleaseTool(int tool)
        {
            if (!System.Threading.Monitor.TryEnter(ScanTools, MonitorInterval))
                return false;
            try
            {
                return RequestMessage(MessageIdTypes.DeleteMemberTool, new[]
                {
                    (byte)(tool >> 8 & 0xFF),
                    (byte)(tool & 0xFF),
                });
            }
            finally
            {
                System.Threading.Monitor.Exit(ScanTools);
            }
        }

        /// <summary>
        /// Queues a non-Modbus request with Command.None, address and count 0, and Retry 1. With
        /// ack false, WorkTimerCallback removes the item right after sending it instead of waiting
        /// for a reply.
        /// </summary>
        public bool RequestMessage(MessageIdTypes id, bool ack = true, ushort rev = 0)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                MsgQueue.Add(new MessageInfo(id, Command.None, 0, 0, SessionManager.RequestMessage(id, rev), 1, ack));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Same rules as the overload above, but the packet carries the given payload bytes.
        /// </summary>
        public bool RequestMessage(MessageIdTypes id, System.Collections.Generic.IEnumerable<byte> values, bool ack = true, ushort rev = 0)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                MsgQueue.Add(new MessageInfo(id, Command.None, 0, 0, SessionManager.RequestMessage(id, values, rev), 1, ack));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Queues a Modbus info read for SelectedToolId. It refuses while any Info item is pending,
        /// so repeated calls and the periodic poll do not pile up.
        /// </summary>
        public bool GetInfo()
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                if (MsgQueue.Find(x => x.Command == Command.Info) != null)
                    return false;

                MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Info, 0, 0, SessionManager.GetInfo((ushort)SelectedToolId), 1, true));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Reads count registers from addr as one or more Read items. Because each item keeps its
        /// start address, the reply can be reported against it. A call is refused when the first
        /// pending item with the same start address also has the same count.
        /// </summary>
        public bool GetParam(ushort addr, ushort count, int id = -1)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                var msg = MsgQueue.Find(x => x.Address == addr);

                if (msg != null && msg.Address == addr && msg.Count == count)
                    return false;

                // An id of -1 means the currently selected tool.
                if (id == -1)
                    id = SelectedToolId;

                // Example: count 250 gives blocks 2 and remain 50, so three items are queued at
                // addr, addr+100 and addr+200, the last reading 50. Count 200 gives two items of
                // 100.
                var blocks = (ushort)(count / BlockSize);
                var remain = (ushort)(count % BlockSize);

                // Loops blocks times, plus one more when there is a remainder or no full block. So
                // count 0 still runs once.
                for (int i = 0; i < blocks + ((remain > 0 || (blocks == 0)) ? 1 : 0); i++)
                {
                    var a = (ushort)(addr + i * 100);

                    // The last chunk reads remain when remain > 0. In the single-chunk case with
                    // count 0 it also takes remain, which is 0. Every other chunk reads a full
                    // 100.
                    MsgQueue.Add((((i == (blocks + ((remain > 0 || (blocks == 0)) ? 1 : 0) - 1) && (remain > 0)))
                        || ((blocks + ((remain > 0 || (blocks == 0)) ? 1 : 0) == 1) && (blocks == 0) && (remain == 0)))
                        ? new MessageInfo(MessageIdTypes.ModbusRequest, Command.Read, a, remain, SessionManager.GetParam((ushort)id, a, remain), 1, true)
                        : new MessageInfo(MessageIdTypes.ModbusRequest, Command.Read, a, 100, SessionManager.GetParam((ushort)id, a, 100), 1, true));
                }

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Writes a single register, recorded with count 1. There is no duplicate check, so
        /// repeated writes to the same address each queue their own item.
        /// </summary>
        public bool SetParam(ushort addr, ushort value, int id = -1)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                if (id == -1)
                    id = SelectedToolId;

                MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Write, addr, 1, SessionManager.SetParam((ushort)id, addr, value), 1, true));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Queues a Mor read, by default 14 registers from 3300. It is refused while an item with
        /// the same address and count is pending.
        /// </summary>
        public bool GetState(ushort addr = 3300, ushort count = 14, int id = -1)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                var msg = MsgQueue.Find(x => x.Address == addr);

                if (msg != null && msg.Address == addr && msg.Count == count)
                    return false;

                if (id == -1)
                    id = SelectedToolId;

                MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Mor, addr, count, SessionManager.GetState((ushort)id, addr, count), 1, true));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// A single-register Write like SetParam, but refused whenever any pending item has this
        /// address, whatever its command or count.
        /// </summary>
        public bool SetRealTime(ushort addr = 4002, ushort state = 1, int id = -1)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                var msg = MsgQueue.Find(x => x.Address == addr);

                if (msg != null)
                    return false;

                if (id == -1)
                    id = SelectedToolId;

                MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Write, addr, 1, SessionManager.SetParam((ushort)id, addr, state), 1, true));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Same pattern as SetRealTime, with a default address of 4100.
        /// </summary>
        public bool SetGraph(ushort addr = 4100, ushort state = 1, int id = -1)
        {
            if (!IsConnected)
                return false;

            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return false;
            try
            {
                if (MsgQueue.Count >= MaxQueueSize)
                    return false;

                var msg = MsgQueue.Find(x => x.Address == addr);

                if (msg != null)
                    return false;

                if (id == -1)
                    id = SelectedToolId;

                MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Write, addr, 1, SessionManager.SetParam((ushort)id, addr, state), 1, true));

                return true;
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }
        }

        /// <summary>
        /// Handles non-Modbus replies from the session. It is async void only so DelayAck can
        /// await; it first releases the head item and then dispatches on the reply id.
        /// </summary>
        private async void ReceivedValues(byte[] values, MessageIdTypes id, Command cmd, int rev)
        {
            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return;
            try
            {
                var msg = MsgQueue.Count > 0 ? MsgQueue[0] : null;
                // A reply is paired with the head item whose id is one less than the reply's. An
                // id of 0 releases the head whatever it was.
                if ((msg != null) && ((id == (msg.Id + 1)) || (id == 0)))
                {
                    MsgQueue.Remove(msg);
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }

            // Payload layout: a 2-byte big-endian count, then 68-byte records. If the lock is not
            // obtained within 100 ms, the reply is discarded even though the head item was already
            // removed.
            if (id == MessageIdTypes.MemberToolReply)
            {
                if (System.Threading.Monitor.TryEnter(MemberTools, MonitorInterval))
                {
                    try
                    {
                        // Set when any record differs from the cached entry at the same index.
                        var net = false;

                        // Returning inside try still runs the finally, which releases the monitor.
                        if (values == null || values.Length < 2)
                            return;

                        // The declared count is clamped to the records actually present. Example:
                        // header says 5 but the length is 206, so (206-2)/68 = 3 records are used.
                        var count = Math.Min((values[0] << 8) | (values[1] << 0), (values.Length - 2) / 68);
                        // With the same count and every record matching, the cache is left
                        // untouched. Otherwise it is rebuilt in full.
                        if (MemberTools.Count == count)
                        {
                            for (int i = 0; i < MemberTools.Count; i++)
                            {
                                if (MemberTools[i].Compare(values.Skip(2 + 68 * (i + 0)).Take(68).ToList()) == false)
                                {
                                    net = true;
                                }
                            }
                            if (net == false)
                            {
                                return;
                            }
                        }

                        MemberTools.Clear();
                        for (int i = 0; i < count; i++)
                        {
                            MemberTools.Add(new ToolInfo(values.Skip(2 + 68 * (i + 0)).Take(68)));
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(MemberTools);
                    }
                }
            }
            else if (id == MessageIdTypes.ScanToolReply)
            {
                if (System.Threading.Monitor.TryEnter(ScanTools, MonitorInterval))
                {
                    try
                    {
                        var net = false;
                        if (values == null || values.Length < 2)
                            return;

                        // Scan records are 35 bytes each. Both the comparison and the rebuild pad
                        // each record with 33 zero bytes to the 68-byte member layout, so ToolInfo
                        // parses and compares them the same way.
                        var count = Math.Min((values[0] << 8) | (values[1] << 0), (values.Length - 2) / 35);
                        if (ScanTools.Count == count)
                        {
                            for (int i = 0; i < ScanTools.Count; i++)
                            {
                                var list = new System.Collections.Generic.List<byte>(values.Skip(2 + 35 * (i + 0)).Take(35));
                                list.AddRange(new byte[33]); // Tool Setting Add
                                if (ScanTools[i].Compare(list) == false)
                                {
                                    net = true;
                                }
                            }
                            if (net == false)
                            {
                                return;
                            }
                        }

                        ScanTools.Clear();
                        for (int i = 0; i < count; i++)
                        {
                            var list = new System.Collections.Generic.List<byte>(values.Skip(2 + 35 * (i + 0)).Take(35));
                            list.AddRange(new byte[33]); // Tool Setting Add
                            ScanTools.Add(new ToolInfo(list));
                        }
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(ScanTools);
                    }
                }
            }
            else if ((id == MessageIdTypes.TightInfo) || (id == MessageIdTypes.TightInfoOldReply))
            {
                // Parses the monitoring record and raises ReceivedEventValues for both ids. Only
                // TightInfo is answered with an acknowledge.
                var data = new MonitorInfo(values.ToArray());
                ReceivedEventValues?.Invoke(id, data);

                if (id == MessageIdTypes.TightInfo) // Infomation Acknowledge
                {
                    // Echoes EventId back. On a little-endian host Reverse puts the BitConverter
                    // bytes most significant first. Sent with ack false, so it does not wait at
                    // the head of the queue.
                    RequestMessage(MessageIdTypes.TightInfoAcknowledge, BitConverter.GetBytes(data.EventId).Reverse().ToArray(), false);
                }
            }
            else if (id == MessageIdTypes.JobInfo)
            {
                // A payload whose length differs from OperInfo.Size still raises the event, but
                // with a default OperInfo.
                var item = ((values.Length != OperInfo.Size)) ? new OperInfo() : new OperInfo(values.ToArray());
                ReceivedOperValues?.Invoke(id, item);

                switch (TestMode)
                {
                    case Mode.Ack:
                        RequestMessage(MessageIdTypes.JobInfoAcknowledge, null, false);

                        break;
                    case Mode.DelayAck:
                        // The await releases the callback thread. If the link drops during the
                        // delay, RequestMessage returns false and no acknowledge is sent.
                        await Task.Delay(DelayTime);
                        RequestMessage(MessageIdTypes.JobInfoAcknowledge, null, false);

                        break;
                }
            }
            else if (((int)id >= 40) && ((int)id <= 60))
            {
                switch (id)
                {
                    case MessageIdTypes.SetOperationReply:
                        Set.Operation.SetValues(values, rev);
                        break;
                    case MessageIdTypes.SetIoReply:
                        // The IO reply carries both sections, so the same bytes feed Input and
                        // Output.
                        Set.Input.SetValues(values, 0);
                        Set.Output.SetValues(values, 0);
                        break;
                    case MessageIdTypes.SetLogReply:
                        Set.Log.SetValues(values, 0);
                        break;
                    case MessageIdTypes.SetCodeReply:
                        Set.Barcode.SetValues(values, 0);
                        break;
                    case MessageIdTypes.SetNetworkReply:
                        Set.Network.SetValues(values, 0);
                        break;
                    case MessageIdTypes.SetShareReply:
                        Set.Share.SetValues(values, 0);
                        break;
                    case MessageIdTypes.SetSoundReply:
                        Set.Sound.SetValues(values, 0);
                        break;
                }
                ReceivedReplyValues?.Invoke(id, values, rev);
            }
            else if (id == MessageIdTypes.XmlVersionReply)
            {
                ReceivedReplyValues?.Invoke(id, values, rev);
            }
            else if (id == MessageIdTypes.InformationReply)
            {
                // Updates Info only; no event is raised.
                Info.SetValues(values);
            }
        }

        /// <summary>
        /// Decodes a Modbus payload into ints according to cmd, removes the head item when its
        /// Command matches, and raises ReceivedModbusValues with the head's address. If a length
        /// check fails, children stays null and the handler still gets null. An unknown command
        /// returns without touching the queue or raising the event.
        /// </summary>
        private void ReceivedModbus(byte[] packet, MessageIdTypes id, Command cmd, int rev)
        {
            int[] children = null;

            var count = 0;
            switch (cmd)
            {
                case Command.Read:
                    // Layout: a byte count, then big-endian 16-bit registers. Example: {4, 0x00,
                    // 0x0A, 0x01, 0x00} passes the check because 4 = 5-1, and gives [10, 256]. An
                    // odd count drops the trailing byte.
                    if (packet.Length != 0)
                        count = packet[0];

                    if (count != packet.Length - 1)
                        break;

                    var r_count = count / 2;
                    children = new int[r_count];
                    for (int i = 0; i < r_count; i++)
                        children[i] = (packet[i * 2 + 1] << 8) | (packet[i * 2 + 2] << 0);

                    break;
                // Mor replies share the Read layout.
                case Command.Mor:
                    if (packet.Length != 0)
                        count = packet[0];

                    if (count != packet.Length - 1)
                        break;

                    var m_count = count / 2;
                    children = new int[m_count];
                    for (int i = 0; i < m_count; i++)
                        children[i] = (packet[i * 2 + 1] << 8) | (packet[i * 2 + 2] << 0);

                    break;
                case Command.Write:
                    // A Write reply of exactly 4 bytes is decoded as two big-endian words. Any
                    // other length leaves children null.
                    if (packet.Length != 0)
                        count = 4;

                    // Write 통신이 정상적으로 이루어 질 경우 받는 응답 내용은 받은 내용과 동일하기 때문에 count는 확인하지 않는다.
                    if (count != packet.Length)
                        break;

                    var w_count = count / 2;
                    children = new int[w_count];
                    for (int i = 0; i < w_count; i++)
                        children[i] = (packet[i * 2 + 0] << 8) | (packet[i * 2 + 1] << 0);
                    break;
                case Command.Info:
                    // An info reply has a byte count followed by one value per byte, not 16-bit
                    // words.
                    if (packet.Length != 0)
                        count = packet[0];

                    if (count != (packet.Length - 1))
                        break;

                    var i_count = count;
                    children = new int[i_count];
                    for (int i = 0; i < i_count; i++)
                        children[i] = packet[i + 1];
                    break;
                case Command.Graph:
                    // Graph uses a 2-byte big-endian byte count. Words with the high bit set are
                    // sign-extended, so 0xFFFE becomes -2.
                    if (packet.Length > 1)
                        count = (packet[0] << 8) | (packet[1] << 0);
                    if (count != (packet.Length - 2))
                        break;

                    var g_count = count / 2;
                    children = new int[g_count];
                    for (int i = 0; i < g_count; i++)
                    {
                        children[i] = (packet[i * 2 + 2] << 8) | (packet[i * 2 + 3] << 0);
                        if ((children[i] & 0x8000) == 0x8000) children[i] = unchecked((short)children[i]);
                    }
                    break;
                // GraphRes is decoded exactly like Graph.
                case Command.GraphRes:
                    if (packet.Length > 1)
                        count = (packet[0] << 8) | (packet[1] << 0);
                    if (count != (packet.Length - 2))
                        break;

                    var r_g_count = count / 2;
                    children = new int[r_g_count];
                    for (int i = 0; i < r_g_count; i++)
                    {
                        children[i] = (packet[i * 2 + 2] << 8) | (packet[i * 2 + 3] << 0);
                        if ((children[i] & 0x8000) == 0x8000) children[i] = unchecked((short)children[i]);
                    }
                    break;
                case Command.GraphAd:
                    // One-byte count that must exceed 1. Words = ((count-2)/2)+1, so count 6 gives
                    // 3 words, and count 5 gives 2 with the last byte ignored.
                    if (packet.Length > 1)
                        count = (packet[0]);
                    if ((count <= 1) || (count != (packet.Length - 1)))
                        break;

                    var r_g_a_count = ((count - 2) / 2) + 1;
                    children = new int[r_g_a_count];
                    for (int i = 0; i < r_g_a_count; i++)
                    {
                        children[i] = (packet[i * 2 + 1] << 8) | (packet[i * 2 + 2] << 0);
                        if ((children[i] & 0x8000) == 0x8000) children[i] = unchecked((short)children[i]);
                    }
                    break;
                case Command.Error:
                    // Only a single-byte payload is accepted, and that byte becomes the error
                    // code.
                    if (packet.Length != 0)
                        count = 1;

                    if (count != packet.Length)
                        break;

                    var e_count = 1;
                    children = new int[e_count];
                    children[0] = packet[0];
                    break;
                default:
                    return;
            }

            // If the queue lock is busy, the decoded values are dropped and no event is raised.
            if (!System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
                return;
            int addr;
            try
            {
                var msg = MsgQueue.Count > 0 ? MsgQueue[0] : null;
                // The reported address comes from the head item. It is 0 when the queue is empty
                // or the reply is Graph or GraphRes, which are never tied to a queued request.
                addr = ((msg == null) || (cmd == Command.Graph) || (cmd == Command.GraphRes) || ((cmd == Command.Mor) && ((msg.Address < 3200) && (msg.Address > 3237)))) ? 0 : msg.Address;

                // The head is removed only when its Command equals the reply's. A mismatched reply
                // leaves the request to expire in WorkTimerCallback.
                if (!((msg == null) || (MsgQueue.Count == 0) || ((cmd == Command.Graph) || (cmd == Command.GraphRes) || ((cmd == Command.Mor) && ((msg.Address < 3200) && (msg.Address > 3237))))) && (msg.Command == cmd))
                    MsgQueue.Remove(msg);
            }
            finally
            {
                System.Threading.Monitor.Exit(MsgQueue);
            }

            // raised outside the queue's lock: a handler that waits for the UI thread (Invoke) while the UI thread waits for the lock
            // (QueueCount, GetParam, SetParam) made the UI give up after 100 ms and drop its request under Mono
            ReceivedModbusValues?.Invoke(cmd, addr, children);
        }

        /// <summary>
        /// Forwards session errors unchanged. The queue is left alone, so a failed request is
        /// retired by the reply timeout.
        /// </summary>
        private void ReceivedError(MessageIdTypes id, int error)
        {
            ReceivedErrorValues?.Invoke(id, error);
        }

        /// <summary>
        /// Steps the head item through a small state machine. An inactive item is written,
        /// time-stamped, and either marked active to await a reply or removed if it needs no
        /// acknowledge. An active item past ReplyInterval loses a retry and goes inactive so the
        /// next tick resends it. With the Retry of 1 set everywhere here, a request is sent once
        /// and dropped 500 ms later if unanswered.
        /// </summary>
        private void WorkTimerCallback(object state)
        {
            if (!IsConnected)
                return;

            // Thread pool timer callbacks can overlap, and this lock also keeps two ticks from
            // sending the same head. A busy lock just skips the tick.
            if (System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
            {
                try
                {
                    if (MsgQueue.Count == 0)
                        return;

                    var item = MsgQueue[0];
                    if (item.Active == false)
                    {
                        Session.Write(item.Packet.ToArray());
                        item.Time = DateTime.Now;
                        item.Active = item.Acknowledge;

                        if (item.Acknowledge == false)
                            MsgQueue.Remove(item);
                    }
                    else
                    {
                        if ((DateTime.Now - item.Time).TotalMilliseconds < ReplyInterval)
                            return;

                        item.Time = DateTime.Now;
                        item.Retry--;
                        item.Active = false;
                        if (item.Retry > 0)
                            return;

                        MsgQueue.Remove(item);
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(MsgQueue);
                }
            }
        }

        /// <summary>
        /// Runs every second. If the link is gone, it calls Disconnect, which stops both timers and
        /// raises ChangedConnection(false). Otherwise it queues the periodic polls.
        /// </summary>
        private async void RequestTimerCallback(object state)
        {
            if (!IsConnected)
            {
                await Disconnect();
                return;
            }

            if (System.Threading.Monitor.TryEnter(MsgQueue, MonitorInterval))
            {
                try
                {
                    // Tool list polls are added only while no Modbus request is pending, so they
                    // do not slip in between parameter traffic. Adding the member request does not
                    // change the second check, so both polls are queued on the same tick.
                    if (MsgQueue.Find(x => x.Id == MessageIdTypes.ModbusRequest) == null)
                    {
                        MsgQueue.Add(new MessageInfo(MessageIdTypes.MemberToolRequest, Command.None, 0, 0, SessionManager.RequestMessage(MessageIdTypes.MemberToolRequest, 0), 1, true));
                    }
                    if (MsgQueue.Find(x => x.Id == MessageIdTypes.ModbusRequest) == null)
                    {
                        MsgQueue.Add(new MessageInfo(MessageIdTypes.ScanToolRequest, Command.None, 0, 0, SessionManager.RequestMessage(MessageIdTypes.ScanToolRequest, 0), 1, true));
                    }

                    // Info polling needs a tool id in 0..255.
                    if ((SelectedToolId <= -1) || (SelectedToolId >= 256))
                        return;

                    // Skipped while an Info read, from here or GetInfo, is still pending.
                    if (MsgQueue.Find(x => x.Command == Command.Info) == null)
                    {
                        MsgQueue.Add(new MessageInfo(MessageIdTypes.ModbusRequest, Command.Info, 0, 0, SessionManager.GetInfo((ushort)SelectedToolId), 1, true));
                    }
                }
                finally
                {
                    System.Threading.Monitor.Exit(MsgQueue);
                }
            }
        }

        public delegate void ConnectionChanged(bool state);
        public delegate void ErrorValues(MessageIdTypes id, int error);
        public delegate void EventValues(MessageIdTypes id, MonitorInfo item);
        /// <summary>
        /// values is null when the payload failed its length check. addr is the head item's
        /// address, or 0 as described in ReceivedModbus.
        /// </summary>
        public delegate void ModbusValues(Command cmd, int addr, int[] values);

        /// <summary>
        /// ReceivedValues has cases only for Ack and DelayAck, so NotAck sends no JobInfo
        /// acknowledge.
        /// </summary>
        public enum Mode
        {
            /// <summary>
            /// 수신즉시 응답
            /// </summary>
            Ack,
            /// <summary>
            /// 수신하여도 무응답
            /// </summary>
            NotAck,
            /// <summary>
            /// 수신 하고 특정 시간 이후 응답
            /// </summary>
            DelayAck,
        }

        public delegate void OperationValues(MessageIdTypes id, OperInfo item);
        /// <summary>
        /// rev is the revision passed in by the session callback.
        /// </summary>
        public delegate void ReplyValues(MessageIdTypes id, byte[] values, int rev);
    }
}
