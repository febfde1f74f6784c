/*
 * Holds one monitoring record as a flat byte packet and exposes each field as a property that
 * decodes its fixed offset on every read. The byte constructor keeps a packet as given. The string
 * constructor parses a comma-separated line of 28 header fields plus channel samples into the same
 * layout, scaling torque values by ten to the power of the decimal-places byte. Its later steps
 * read channel types, counts and decimal places back through the properties, so it must write the
 * bytes strictly in offset order. GetStringValues writes the fields in the same comma order, so
 * its output can be fed back to the string constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static HCommPro.Manager.SetManager.LogSet;
using System.ComponentModel.DataAnnotations;
using System.Globalization;

namespace HCommPro.Info
{
    /// <summary>
    /// HCommunication 모니터링 정보 클래스
    /// </summary>
    public class MonitorInfo
    {
        /// <summary>
        /// Packet layout: tool byte at 0, length at 1-2, channel 1 type and count at 3-5, channel 2
        /// type and count at 6-8, sampling at 9, decimal places at 10, 20-byte time text at 11-30,
        /// event id at 31-34, sixteen-bit result fields at 35-68, 17 zero bytes, 32-byte barcode at
        /// 86-117, then two bytes per sample for channel 1 and then channel 2 from offset 118.
        /// </summary>
        private List<byte> Values { get; } = new List<byte>();

        /// <summary>
        /// The bytes are copied without any length check, so a property whose offset lies beyond
        /// the end of a short packet throws when it is read.
        /// </summary>
        public MonitorInfo(IEnumerable<byte> values)
        {
            Values.AddRange(values);
        }
        /// <summary>
        /// Expects the fields in the order GetStringValues writes them: the 28 header fields first,
        /// then CountOfChannel1 samples, then CountOfChannel2 samples.
        /// </summary>
        public MonitorInfo(string values)
        {
            try
            {
                string[] _values = values.Split(',');
                // Fewer than 28 fields cannot fill the header; any fields after the 28th are read
                // only as channel samples.
                if (_values.Length < 28)
                    throw new Exception("Failed monitor information");
                List<string> _tempValue = _values.Take(28).ToList();
                // en-US is used only for the float fields, so "12.5" parses with a dot on any
                // machine; the integer fields go through Convert's default culture.
                CultureInfo EngCulture = new CultureInfo("en-US"); 
                // Field 0 is stored as is; ToolId reports it plus one and GetStringValues
                // subtracts one again, so "0" round-trips as "0".
                Values.Add(Convert.ToByte(_tempValue[0]));
                // BitConverter returns host byte order; on a little-endian host Reverse yields
                // most-significant-byte first, e.g. "300" becomes 0x01, 0x2C, which the properties
                // reverse back when reading.
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[1])).Reverse());
                Values.Add(Convert.ToByte(_tempValue[2]));
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[3])).Reverse());
                Values.Add(Convert.ToByte(_tempValue[4]));
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[5])).Reverse());
                Values.Add(Convert.ToByte(_tempValue[6]));
                Values.Add(Convert.ToByte(_tempValue[7]));
                // The time text is stored as ASCII without being parsed and is zero-padded to 20
                // bytes, which Time strips before parsing; text longer than 20 characters makes
                // the pad size negative and the allocation throws.
                Values.AddRange(Encoding.ASCII.GetBytes(_tempValue[8]));
                Values.AddRange(new byte[20 - _tempValue[8].Length]);
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt32(_tempValue[9])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[10])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[11])).Reverse());
                // Decimal reads byte 10, which was added a few steps earlier. Example with decimal
                // places 2: "12.34" becomes 1234, stored as 0x04, 0xD2, and TargetTorque divides
                // by 100 to give 12.34. Convert.ToUInt16 rounds to the nearest integer, which
                // absorbs float error, and throws for negative results or results above 65535.
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[12], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[13], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[14])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[15])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[16])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[17])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[18])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[19])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[20])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[21])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(_tempValue[22])).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[23], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[24], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[25], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                Values.AddRange(BitConverter.GetBytes(Convert.ToUInt16(Convert.ToSingle(_tempValue[26], EngCulture) * Math.Pow(10, Decimal))).Reverse());
                // These 17 zero bytes fill offsets 69-85 so the barcode starts at 86, where
                // Barcode reads it.
                Values.AddRange(new byte[17]);
                // An empty barcode gives 32 zero bytes and Barcode then returns an empty string;
                // more than 32 characters makes the pad size negative and throws.
                Values.AddRange(Encoding.ASCII.GetBytes(_tempValue[27]));
                Values.AddRange(new byte[32 - _tempValue[27].Length]);
                // Type and count come back from bytes 3-5 written above; a zero type or zero count
                // adds no samples for this channel, and sample fields for it are not consumed.
                if (TypeOfChannel1 > 0 && CountOfChannel1 > 0)
                {
                    List<string> _tempCh = _values.Skip(28).Take(CountOfChannel1).ToList();
                    // Samples are signed 16-bit and scaled only for Torque or TorqueAngle,
                    // matching the Channel1 getter; e.g. with decimal places 1, "-3.5" is stored
                    // as -35. Fewer sample fields than the count make _tempCh[i] throw.
                    double _chDec = TypeOfChannel1 == GraphTypes.Torque || TypeOfChannel1 == GraphTypes.TorqueAngle ? Math.Pow(10, Decimal) : 1;   
                    for (int i = 0; i < CountOfChannel1; i++)
                        Values.AddRange(BitConverter.GetBytes(Convert.ToInt16(Convert.ToSingle(_tempCh[i], EngCulture) * _chDec)).Reverse());
                }
                if (TypeOfChannel2 > 0 && CountOfChannel2 > 0)
                {
                    // Channel 2 samples start right after channel 1's in the field list.
                    List<string> _tempCh = _values.Skip(28 + CountOfChannel1).Take(CountOfChannel2).ToList();
                    // Only Torque is scaled for channel 2, and the Channel2 getter applies the
                    // same rule when decoding.
                    double _chDec = TypeOfChannel2 == GraphTypes.Torque ? Math.Pow(10, Decimal) : 1;
                    for (int i = 0; i < CountOfChannel2; i++)
                        Values.AddRange(BitConverter.GetBytes(Convert.ToInt16(Convert.ToSingle(_tempCh[i], EngCulture) * _chDec)).Reverse());
                }
            }
            catch (Exception)
            {
                // On any failure, 128 zero bytes are appended and the original exception is
                // rethrown with its stack unchanged.
                Values.AddRange(new byte[128]);
                throw;
            }
        }
        /// <summary>
        /// 장비 아이디
        /// </summary>
        public int ToolId => Values[0] + 1;
        /// <summary>
        /// 전체 패킷 길이
        /// </summary>
        public ushort Length => BitConverter.ToUInt16(Values.Skip(1).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// 첫번째 채널 타입
        /// </summary>
        public GraphTypes TypeOfChannel1 => (GraphTypes)Values[3];
        /// <summary>
        /// 첫번째 채널 개수
        /// </summary>
        public ushort CountOfChannel1 => BitConverter.ToUInt16(Values.Skip(4).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// 두번째 채널 타입
        /// </summary>
        public GraphTypes TypeOfChannel2 => (GraphTypes)Values[6];
        /// <summary>
        /// 두번째 채널 개수
        /// </summary>
        public ushort CountOfChannel2 => BitConverter.ToUInt16(Values.Skip(7).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// 샘플링 타입
        /// </summary>
        public SamplingTypes Sampling => (SamplingTypes)Values[9];
        /// <summary>
        /// 소수점 자리수
        /// </summary>
        public int Decimal => Values[10];
        /// <summary>
        /// 작업시간
        /// </summary>
        public DateTime Time => Convert.ToDateTime(Encoding.ASCII.GetString(Values.Skip(11).Take(20).ToArray()).Replace("\0", ""));
        /// <summary>
        /// 이벤트 아이디
        /// </summary>
        public uint EventId => BitConverter.ToUInt32(Values.Skip(31).Take(4).Reverse().ToArray(), 0);
        /// <summary>
        /// 체결 시간 (10ms)
        /// </summary>
        public ushort FasteningTime => BitConverter.ToUInt16(Values.Skip(35).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// 프리셋 번호
        /// </summary>
        public ushort Preset => BitConverter.ToUInt16(Values.Skip(37).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// 목표 토크
        /// </summary>
        public float TargetTorque => BitConverter.ToUInt16(Values.Skip(39).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// 환산 토크
        /// </summary>
        public float ConvertedTorque => BitConverter.ToUInt16(Values.Skip(41).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// 속도 (RPM)
        /// </summary>
        public ushort Speed => BitConverter.ToUInt16(Values.Skip(43).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Angle 1
        /// </summary>
        public ushort Angle1 => BitConverter.ToUInt16(Values.Skip(45).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Angle 2
        /// </summary>
        public ushort Angle2 => BitConverter.ToUInt16(Values.Skip(47).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Angle 3
        /// </summary>
        public ushort Angle3 => BitConverter.ToUInt16(Values.Skip(49).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Count
        /// </summary>
        public ushort Screws => BitConverter.ToUInt16(Values.Skip(51).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Error
        /// </summary>
        public ushort Error => BitConverter.ToUInt16(Values.Skip(53).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Direction
        /// </summary>
        public DirectionType Direction => (DirectionType)BitConverter.ToUInt16(Values.Skip(55).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Status
        /// </summary>
        public StatusType Status => (StatusType)BitConverter.ToUInt16(Values.Skip(57).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Snug Angle (0.001도 단위)
        /// </summary>
        public ushort SnugAngle => BitConverter.ToUInt16(Values.Skip(59).Take(2).Reverse().ToArray(), 0);
        /// <summary>
        /// Seating Torque
        /// </summary>
        public float SeatingTorque => BitConverter.ToUInt16(Values.Skip(61).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// Clamp Torque
        /// </summary>
        public float ClampTorque => BitConverter.ToUInt16(Values.Skip(63).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// Prevailing Torque (Running Torque)
        /// </summary>
        public float PrevailingTorque => BitConverter.ToUInt16(Values.Skip(65).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// Snug Torque
        /// </summary>
        public float SnugTorque =>BitConverter.ToUInt16(Values.Skip(67).Take(2).Reverse().ToArray(), 0) / (float)Math.Pow(10, Decimal);
        /// <summary>
        /// 바코드
        /// </summary>
        public string Barcode => Encoding.ASCII.GetString(Values.Skip(86).Take(32).ToArray()).Replace("\0", "");
        /// <summary>
        /// 첫번째 채널 데이타 목록
        /// </summary>
        public List<double> Channel1
        {
            // Decodes on each read into a new list, so changing the returned list does not touch
            // the packet.
            get
            {
                List<double> _list = new List<double>();
                // Channel 1 starts at 118, right after the barcode; if the packet is shorter, Take
                // returns fewer bytes and the ToInt16 call below throws.
                List<byte> _values = Values.Skip(118).Take(CountOfChannel1 * 2).ToList();
                for (int i = 0; i < CountOfChannel1; i++)
                {
                    // Each sample is a signed 16-bit big-endian value taken from its two-byte
                    // slot.
                    double _value = BitConverter.ToInt16(_values.Skip(i * 2).Take(2).Reverse().ToArray(), 0);
                    if ((TypeOfChannel1 == GraphTypes.Torque || TypeOfChannel1 == GraphTypes.TorqueAngle))
                    {
                        // Example with decimal places 3: raw 1234 becomes 1.234, which rounding to
                        // two places turns into 1.23, so digits past two decimal places are lost
                        // here.
                        _value /= (float)Math.Pow(10, Decimal);
                        _value = Math.Round(_value, 2);
                    }
                    _list.Add(_value);
                }
                return _list;
            }
        }
        /// <summary>
        /// 두번째 채널 데이타 목록
        /// </summary>
        public List<double> Channel2
        {
            get
            {
                List<double> _list = new List<double>();
                // Channel 2 starts after channel 1's bytes, e.g. with 100 channel 1 samples it
                // starts at 118 + 200 = 318.
                List<byte> _values = Values.Skip(118 + CountOfChannel1 * 2).Take(CountOfChannel2*2).ToList();
                for (int i = 0; i < CountOfChannel2; i++)
                {
                    double _value = BitConverter.ToInt16(_values.Skip(i * 2).Take(2).Reverse().ToArray(), 0);
                    // Non-torque channel 2 samples are returned unscaled and unrounded.
                    if (TypeOfChannel2 == GraphTypes.Torque)
                    {
                        _value /= (float)Math.Pow(10, Decimal);
                        _value = Math.Round(_value, 2);
                    }
                    _list.Add(_value);
                }
                return _list;
            }
        }
        /// <summary>
        /// 패킷 전체 바이트 반환
        /// </summary>
        /// <returns></returns>
        public byte[] GetValues()
        {
            // ToArray returns a copy, so changing the result does not change this record.
            return Values.ToArray();
        }
        /// <summary>
        /// Builds the comma line in the order the string constructor reads it. Every field, the
        /// last sample included, is followed by a comma; the empty element that Split then produces
        /// is ignored, because the constructor takes samples by count. Length is written as stored,
        /// not recomputed.
        /// </summary>
        public string GetStringValues()
        {
            StringBuilder _sb = new StringBuilder();
            CultureInfo EngCulture = new CultureInfo("en-US");
            // Undoes the plus one that ToolId adds, so the raw byte is written back.
            _sb.Append(ToolId - 1).Append(',');
            _sb.Append(Length).Append(',');
            _sb.Append((int)TypeOfChannel1).Append(',');
            _sb.Append(CountOfChannel1).Append(',');
            _sb.Append((int)TypeOfChannel2).Append(',');
            _sb.Append(CountOfChannel2).Append(',');
            _sb.Append((int)Sampling).Append(',');
            _sb.Append(Decimal).Append(',');
            // This format is 19 characters, which fits the 20-byte time slot; Time parses it back
            // with Convert.ToDateTime under the current culture.
            _sb.Append(string.Format("{0:yyyy-MM-dd HH:mm:ss}", Time)).Append(',');
            _sb.Append(EventId).Append(',');
            _sb.Append(FasteningTime).Append(',');
            _sb.Append(Preset).Append(',');
            // Torque floats are written with en-US formatting so the dot separator matches the
            // constructor's en-US parsing.
            _sb.Append(TargetTorque.ToString(EngCulture)).Append(',');
            _sb.Append(ConvertedTorque.ToString(EngCulture)).Append(',');
            _sb.Append(Speed).Append(',');
            _sb.Append(Angle1).Append(',');
            _sb.Append(Angle2).Append(',');
            _sb.Append(Angle3).Append(',');
            _sb.Append(Screws).Append(',');
            _sb.Append(Error).Append(',');
            _sb.Append((int)Direction).Append(',');
            _sb.Append((int)Status).Append(',');
            _sb.Append(SnugAngle).Append(',');
            _sb.Append(SeatingTorque.ToString(EngCulture)).Append(',');
            _sb.Append(ClampTorque.ToString(EngCulture)).Append(',');
            _sb.Append(PrevailingTorque.ToString(EngCulture)).Append(',');
            _sb.Append(SnugTorque.ToString(EngCulture)).Append(',');
            _sb.Append(Barcode).Append(',');
            // Channel 1 samples come first, so the constructor can split the samples using the
            // count in field 3.
            foreach (double _d in Channel1)
                _sb.Append(_d.ToString(EngCulture)).Append(',');
            foreach (double _d in Channel2)
                _sb.Append(_d.ToString(EngCulture)).Append(',');
            // Formatting with "{0}" yields the builder's text, the same as calling ToString on it.
            return string.Format("{0}", _sb);
        }

        /// <summary>
        /// 작업 방향 설정 값
        /// </summary>
        public enum DirectionType
        {
            /// <summary>
            /// Decoded from the 16-bit field at 55-56, where 0 is Fastening and 1 is Loosening;
            /// with ResourceType set, the Description resolves to the localized text named by that
            /// key.
            /// </summary>
            [Display(Description = "Fastening", ResourceType = typeof(Resourece.Localization))]
            Fastening,
            [Display(Description = "Loosening", ResourceType = typeof(Resourece.Localization))]
            Loosening
        }
        /// <summary>
        /// 작업 상태 설정 값
        /// </summary>
        public enum StatusType
        {
            /// <summary>
            /// Decoded from the 16-bit field at 57-58; Other through ScrewCount take the values 0
            /// to 8 in order.
            /// </summary>
            [Display(Description = "Other", ResourceType = typeof(Resourece.Localization))]
            Other,
            [Display(Description = "FastenOk", ResourceType = typeof(Resourece.Localization))]
            Ok,
            [Display(Description = "FastenNg", ResourceType = typeof(Resourece.Localization))]
            Ng,
            [Display(Description = "ChangeDir", ResourceType = typeof(Resourece.Localization))]
            Direction,
            [Display(Description = "ChangePreset", ResourceType = typeof(Resourece.Localization))]
            Preset,
            [Display(Description = "AlarmReset", ResourceType = typeof(Resourece.Localization))]
            AlarmReset,
            [Display(Description = "Error", ResourceType = typeof(Resourece.Localization))]
            Error,
            [Display(Description = "Barcode", ResourceType = typeof(Resourece.Localization))]
            Barcode,
            [Display(Description = "ScrewReset", ResourceType = typeof(Resourece.Localization))]
            ScrewCount,
            /// <summary>
            /// StepOk is fixed at 100, so the members after it run from 101 for StepNg to 108 for
            /// ResetJob.
            /// </summary>
            [Display(Description = "StepOk", ResourceType = typeof(Resourece.Localization))]
            StepOk = 100,
            [Display(Description = "StepNg", ResourceType = typeof(Resourece.Localization))]
            StepNg,
            [Display(Description = "JobOk", ResourceType = typeof(Resourece.Localization))]
            JobOk,
            [Display(Description = "JobNg", ResourceType = typeof(Resourece.Localization))]
            JobNg,
            [Display(Description = "JobAbort", ResourceType = typeof(Resourece.Localization))]
            JobAbort,
            [Display(Description = "Skip", ResourceType = typeof(Resourece.Localization))]
            Skip,
            [Display(Description = "Back", ResourceType = typeof(Resourece.Localization))]
            Back,
            [Display(Description = "ResetStep", ResourceType = typeof(Resourece.Localization))]
            ResetStep,
            [Display(Description = "ResetJob", ResourceType = typeof(Resourece.Localization))]
            ResetJob                     
        }
    }
}
