using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ParaMon.Utils
{
    /// <summary>
    /// 주 화면(ParaMon)이 보내는 명령 코드.
    /// </summary>
    public enum MESSAGE_CMD_CODE
    {
        /// <summary>장비 정보 요청 (0x11): 응답으로 모델, 버전, 시리얼을 표시하고 연결 유지를 확인한다.</summary>
        KEEPALIVE_REQUEST = 0x11,
    }

    /// <summary>
    /// 받은 Modbus 응답: 국번, 함수 코드, 함수 코드 뒤의 데이터 (3/4: 바이트 수 + 값, 6: 주소 + 값, 0x64: 2바이트 수 + 값).
    /// CMD 0x80, DATA {0x71} 은 CRC 오류.
    /// </summary>
    public class CommEventArgs : EventArgs
    {
        public CommEventArgs(int id, int cmd, byte[] data)
        {
            ID = id;
            CMD = cmd;
            DATA = data;
        }

        public int ID { get; }
        public int CMD { get; }
        public byte[] DATA { get; }
    }

    /// <summary>
    /// 장치 목록의 USB 장치 (WMI Win32_PnPEntity).
    /// </summary>
    public class USBDeviceInfo
    {
        public USBDeviceInfo(string deviceId, string pnpDeviceId, string description)
        {
            DeviceID = deviceId;
            PnpDeviceID = pnpDeviceId;
            Description = description;
        }

        public string DeviceID { get; }
        public string PnpDeviceID { get; }
        public string Description { get; }
    }

    /// <summary>
    /// 제어기와의 Modbus 통신: 직렬 포트(RTU) 또는 이더넷(TCP, IP 주소와 포트). USB(HID) 장치는 지원하지 않는다.
    /// 응답마다 DataNotification 을 받는 스레드에서 발생시킨다.
    /// </summary>
    public class Communication : IDisposable
    {
        private SerialPort _Serial;
        private TcpClient _Tcp;
        private Stream _Stream;
        private Thread _Reader;
        private ushort _Transaction;

        public event EventHandler<CommEventArgs> DataNotification;

        /// <summary>
        /// True only while a stream exists and its transport is still open. CloseComm clears the
        /// stream first.
        /// </summary>
        public bool IsConnected => _Stream != null && (_Serial?.IsOpen == true || _Tcp?.Connected == true);

        public int SelectedSlaveID { get; private set; }

        /// <summary>
        /// 연결한다: target 이 IP 주소이면 TCP (option = 포트), 아니면 직렬 포트 (option = 통신 속도). id = 국번.
        /// </summary>
        public bool OpenComm(string target, int option, int id)
        {
            // Any previous connection is closed first, which also ends its reader thread.
            CloseComm();
            SelectedSlaveID = id;
            try
            {
                if (IPAddress.TryParse(target, out var ip))
                {
                    _Tcp = new TcpClient();
                    // Both a connect slower than 3 s and a refused connect reach the catch, which
                    // returns false.
                    if (!_Tcp.ConnectAsync(ip, option).Wait(3000))
                        throw new IOException($"{target}:{option} no answer");
                    _Stream = _Tcp.GetStream();
                }
                else
                {
                    // The 50 ms read timeout lets the reader drop a partial frame after a silence
                    // on the line.
                    _Serial = new SerialPort(target, option) { ReadTimeout = 50 };
                    _Serial.Open();
                    _Stream = _Serial.BaseStream;
                }

                // The reader holds its own stream reference and stops once CloseComm or a
                // reconnect replaces _Stream.
                var stream = _Stream;
                _Reader = new Thread(() => Receive(stream)) { IsBackground = true };
                _Reader.Start();
                return true;
            }
            catch (Exception)
            {
                CloseComm();
                return false;
            }
        }

        public void CloseComm()
        {
            // _Stream is cleared before the close so the reader loop sees the change. Closing also
            // makes a pending Read throw, which ends that thread.
            var stream = _Stream;
            _Stream = null;
            try { stream?.Close(); } catch (IOException) { }
            _Serial?.Close();
            _Tcp?.Close();
            _Serial = null;
            _Tcp = null;
        }

        /// <summary>
        /// 요청 하나를 보낸다: 3/4 = 읽기 (개수), 6 = 쓰기 (값), 0x11 = 장비 정보.
        /// </summary>
        public bool Send(SendMessage msg)
        {
            var pdu = new List<byte> { (byte)msg.MsgCmd };
            if (msg.MsgCmd != (int)MESSAGE_CMD_CODE.KEEPALIVE_REQUEST)
            {
                // Function 6 carries the value to write; 3 and 4 carry the register count.
                // Example: a function 3 read at address 250 with count 2 gives the PDU 03 00 FA 00
                // 02.
                var value = msg.MsgCmd == 6 ? msg.MsgValue : msg.MsgCount;
                pdu.AddRange(new[] { (byte)(msg.MsgAddr >> 8), (byte)msg.MsgAddr, (byte)(value >> 8), (byte)value });
            }

            var frame = new List<byte>();
            if (_Tcp != null)
            {
                _Transaction++;
                // MBAP header: transaction id (wraps to 0 after 65535), protocol 0, a length
                // covering unit id plus PDU, then the unit id. No CRC is sent over TCP.
                frame.AddRange(new[] { (byte)(_Transaction >> 8), (byte)_Transaction, (byte)0, (byte)0, (byte)((pdu.Count + 1) >> 8), (byte)(pdu.Count + 1), (byte)msg.MsgId });
                frame.AddRange(pdu);
            }
            else
            {
                frame.Add((byte)msg.MsgId);
                frame.AddRange(pdu);
                // The CRC covers the address and the PDU and is sent low byte first.
                var crc = Crc16(frame, frame.Count);
                frame.AddRange(new[] { (byte)crc, (byte)(crc >> 8) });
            }

            try
            {
                // Returns false when not connected or when the write throws.
                _Stream?.Write(frame.ToArray(), 0, frame.Count);
                return _Stream != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool GetParam(int id, int addr, int count) => Send(new SendMessage { MsgId = id, MsgCmd = 3, MsgAddr = addr, MsgCount = count });

        public void Dispose() => CloseComm();

        private void Receive(Stream stream)
        {
            var buffer = new List<byte>();
            var chunk = new byte[512];
            while (_Stream == stream)
            {
                int read;
                try
                {
                    read = stream.Read(chunk, 0, chunk.Length);
                }
                catch (TimeoutException)
                {
                    // A serial timeout means the line went quiet, so any partial frame is
                    // discarded to resync on the next one.
                    buffer.Clear();
                    continue;
                }
                catch (Exception)
                {
                    break;
                }
                // Zero bytes means the remote side closed the connection.
                if (read <= 0) break;

                buffer.AddRange(new ArraySegment<byte>(chunk, 0, read));
                // One read may hold several frames, so every complete one is taken.
                // DataNotification is raised on this reader thread.
                while (TakeFrame(buffer, out var id, out var cmd, out var data))
                    DataNotification?.Invoke(this, new CommEventArgs(id, cmd, data));
            }
        }

        // 버퍼 앞의 완성된 프레임 하나를 꺼낸다.
        private bool TakeFrame(List<byte> buffer, out int id, out int cmd, out byte[] data)
        {
            id = cmd = 0;
            data = null;
            if (_Tcp != null)
            {
                // The length field counts the unit id and the PDU, so the whole frame is length +
                // 6 bytes; a length of 6 gives 12. At least 8 bytes are needed for the header and
                // the function code.
                if (buffer.Count < 8) return false;
                var length = (buffer[4] << 8 | buffer[5]) + 6;
                if (buffer.Count < length) return false;
                id = buffer[6];
                cmd = buffer[7];
                data = buffer.GetRange(8, length - 8).ToArray();
                buffer.RemoveRange(0, length);
                return true;
            }

            if (buffer.Count < 3) return false;
            int size;
            switch (buffer[1])
            {
                case 6: size = 8; break;
                case 0x64:
                // 0x64 and 0x65 carry a 2-byte count: address, function, count (2), data, CRC (2)
                // = 6 + count. Until the count has arrived, int.MaxValue keeps it waiting.
                case 0x65: size = buffer.Count < 4 ? int.MaxValue : 6 + (buffer[2] << 8 | buffer[3]); break;
                // Exception replies (bit 7 set) are address, function, code and CRC, 5 bytes.
                // Other replies are 5 + byte count; a byte count of 4 gives 9.
                default: size = (buffer[1] & 0x80) != 0 ? 5 : 5 + buffer[2]; break;
            }
            if (buffer.Count < size) return false;

            id = buffer[0];
            // A frame with a bad CRC is still consumed and reported as CMD 0x80 with data 0x71.
            if (Crc16(buffer, size - 2) != (buffer[size - 2] | buffer[size - 1] << 8))
            {
                cmd = 0x80;
                data = new byte[] { 0x71 };
            }
            else
            {
                cmd = buffer[1];
                // Data excludes the address, the function code and the CRC.
                data = buffer.GetRange(2, size - 4).ToArray();
            }
            buffer.RemoveRange(0, size);
            return true;
        }

        /// <summary>
        /// Modbus CRC-16: start 0xFFFF, reflected polynomial 0xA001. Example: 01 03 00 00 00 01
        /// gives 0x0A84, sent as 84 0A.
        /// </summary>
        private static int Crc16(IList<byte> bytes, int count)
        {
            var crc = 0xFFFF;
            for (var i = 0; i < count; i++)
            {
                crc ^= bytes[i];
                for (var bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
            }
            return crc;
        }
    }
}
