/*
 * Holds a device's settings as eight fixed-layout byte blocks, and exposes typed properties that
 * read and write fields at fixed offsets in them. Each section class derives from SetValueItem,
 * which owns a 512-byte buffer. SetValues copies raw bytes in and records a revision, and
 * GetValues hands all 512 bytes back. The properties decode single bytes as integers or flags,
 * two-byte pairs as big-endian numbers, and fixed slots as zero-padded ASCII text. Each section
 * publishes a static Size for its byte length; OperationSet changes its own Size when its revision
 * changes, and the revision also decides whether its later fields can be read or written.
 * BarcodeSet keeps its data in plain arrays instead, and SetBarcodeInfo formats one barcode rule
 * as a tilde-separated line.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Text;
using static HCommPro.Info.Fastening;
using HCommPro.Resourece;

namespace HCommPro.Manager
{
    /// <summary>
    /// Each section object is created once here and the properties have no setters, so the same
    /// objects live as long as the manager. New data goes in through each section's SetValues or
    /// its property setters, not by swapping objects.
    /// </summary>
    public class SetManager
    {
        public OperationSet Operation { get; } = new OperationSet();

        public InputSet Input { get; } = new InputSet();

        public OutputSet Output { get; } = new OutputSet();

        public LogSet Log { get; } = new LogSet();

        public BarcodeSet Barcode { get; } = new BarcodeSet();

        public NetworkSet Network { get; } = new NetworkSet();

        public ShareSet Share { get; } = new ShareSet();

        public SoundSet Sound { get; } = new SoundSet();

        /// <summary>
        /// Base for every section: it owns the byte buffer and the revision, and subclasses only
        /// add offsets into Values. The constructor is protected, so only derived sections can be
        /// created.
        /// </summary>
        public class SetValueItem
        {
            /// <summary>
            /// Starts at 0. A section that is never given a nonzero revision keeps its base layout,
            /// and a first SetValues call with revision 0 does not run UpdateRevision.
            /// </summary>
            private int _revision = 0;

            protected SetValueItem()
            {
                // Fills the buffer with 512 zero bytes up front, and every accessor indexes into
                // it directly. A List indexer throws for positions it does not have, so the count
                // must stay at least as large as the highest offset any section uses; SoundSet
                // uses all 512.
                Values.AddRange(new byte[512]);
            }

            /// <summary>
            /// Has no setter, so the list object stays the same and its bytes are changed in place
            /// by the accessors and SetValues.
            /// </summary>
            protected List<byte> Values { get; } = new List<byte>();

            public int Revision
            {
                get => _revision;
                // Private, so the revision can change only through SetValues, and every change
                // goes through the equality check and the hook below.
                private set
                {
                    // Skips the hook when the value is unchanged, so passing revision 1 in two
                    // SetValues calls runs UpdateRevision only once.
                    if (value.Equals(_revision))
                    {
                        return;
                    }

                    _revision = value;
                    UpdateRevision();
                }
            }

            /// <summary>
            /// Sets the revision before copying, so OperationSet's Size already matches the new
            /// revision once the bytes are in. Bytes are copied from index 0, and only
            /// values.Length of them are overwritten; the rest keep their earlier contents. An
            /// array longer than 512 makes the indexer throw after the first 512 bytes are copied,
            /// with the revision already applied.
            /// </summary>
            public void SetValues(byte[] values, int revision = 0)
            {
                Revision = revision;
                for (var i = 0; i < values.Length; i++)
                {
                    Values[i] = values[i];
                }
            }

            /// <summary>
            /// Returns a new array holding the full 512-byte buffer, not cut to the section's Size,
            /// so a caller that needs just the section's bytes must take the first Size of them.
            /// Changing the returned array leaves the section untouched.
            /// </summary>
            public IEnumerable<byte> GetValues()
            {
                return Values.ToArray();
            }

            /// <summary>
            /// Runs after each real revision change. It does nothing by default, and OperationSet
            /// is the only section here that overrides it.
            /// </summary>
            protected virtual void UpdateRevision()
            {
            }
        }

        /// <summary>
        /// The revision 0 layout fills bytes 0–177: seven one-byte values, a boot flag, a 128-byte
        /// job name at 8, eight flags at 136–143, a 32-byte tray name at 144 and two flags at
        /// 176–177. Revision 1 adds bytes 178–219 for I/O tool data, which is why those properties
        /// check Revision first.
        /// </summary>
        public class OperationSet : SetValueItem
        {
            /// <summary>
            /// Static, so it is shared by every OperationSet instance and is rewritten by
            /// UpdateRevision. 178 matches the revision 0 layout, which ends at byte 177.
            /// </summary>
            public static int Size = 178;
            /// <summary>
            /// Only this section declares a nonzero value, matching its revision-gated fields;
            /// nothing in this class reads it.
            /// </summary>
            public const ushort AvailableRevision = 1;

            public int Mode
            {
                get => Values[0];
                // The cast keeps only the low 8 bits, so 300 is stored and read back as 44. The
                // same holds for every int property here that is backed by one byte.
                set => Values[0] = (byte)value;
            }

            public int ScrewDirection
            {
                get => Values[1];
                set => Values[1] = (byte)value;
            }

            public int ScrewCountMode
            {
                get => Values[2];
                set => Values[2] = (byte)value;
            }

            public int JobSelectionType
            {
                get => Values[3];
                set => Values[3] = (byte)value;
            }

            public int BarcodeInterface
            {
                get => Values[4];
                set => Values[4] = (byte)value;
            }

            public int BarcodeWhileJobRunning
            {
                get => Values[5];
                set => Values[5] = (byte)value;
            }

            public int ReTightFailed
            {
                get => Values[6];
                set => Values[6] = (byte)value;
            }

            public bool OperationModeOnBoot
            {
                // Only a stored 1 reads as true; any other nonzero byte reads as false, and the
                // setter writes only 0 or 1. Every bool property in these sections follows this
                // rule.
                get => Values[7] == 1;
                set => Values[7] = (byte)(value ? 1 : 0);
            }

            public string JobNameOnBoot
            {
                // Decodes the 128-byte slot at 8–135 as ASCII and strips every NUL, including any
                // between characters, so a fully zeroed slot yields an empty string.
                get => Encoding.ASCII.GetString(Values.Skip(8).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    // Truncates by characters. ASCII encoding gives one byte per character, so the
                    // result always fits the 128-byte slot; characters outside ASCII become '?'.
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    // Clears the whole slot first so that a shorter name leaves no tail of the old
                    // one: writing "AB" over "ABCD" reads back as "AB".
                    for (var i = 0; i < 128; i++)
                    {
                        Values[8 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[8 + i] = nameBytes[i];
                    }
                }
            }

            public bool SkipWithoutPassword
            {
                // Bytes 136–143 are eight independent flags, each one byte wide and read by the
                // only-1-is-true rule.
                get => Values[136] == 1;
                set => Values[136] = (byte)(value ? 1 : 0);
            }

            public bool BackWithoutPassword
            {
                get => Values[137] == 1;
                set => Values[137] = (byte)(value ? 1 : 0);
            }

            public bool ResetWithoutPassword
            {
                get => Values[138] == 1;
                set => Values[138] = (byte)(value ? 1 : 0);
            }

            public bool DisplayReset
            {
                get => Values[139] == 1;
                set => Values[139] = (byte)(value ? 1 : 0);
            }

            public bool JobSelectWithoutPassword
            {
                get => Values[140] == 1;
                set => Values[140] = (byte)(value ? 1 : 0);
            }

            public bool AutomaticRestart
            {
                get => Values[141] == 1;
                set => Values[141] = (byte)(value ? 1 : 0);
            }

            public bool EnableBackupManager
            {
                get => Values[142] == 1;
                set => Values[142] = (byte)(value ? 1 : 0);
            }

            public bool EnableBitSocketTray
            {
                get => Values[143] == 1;
                set => Values[143] = (byte)(value ? 1 : 0);
            }

            public string BitSocketTrayName
            {
                // Same scheme as JobNameOnBoot, on the 32-byte slot 144–175; a 40-character name
                // keeps its first 32.
                get => Encoding.ASCII.GetString(Values.Skip(144).Take(32).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 32)
                    {
                        value = value.Substring(0, 32);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 32; i++)
                    {
                        Values[144 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[144 + i] = nameBytes[i];
                    }
                }
            }

            public bool LoadLogOfTheDayOnTime
            {
                // Bytes 176 and 177 are the last two of the revision 0 layout, which is why Size
                // is 178 for that revision.
                get => Values[176] == 1;
                set => Values[176] = (byte)(value ? 1 : 0);
            }

            public bool EnableJobStatusBackup
            {
                get => Values[177] == 1;
                set => Values[177] = (byte)(value ? 1 : 0);
            }

            public bool EnableIoTool
            {
                // Revision-gated field at byte 178. With Revision 0 the getter reports false
                // whatever the byte holds, and the setter returns without writing.
                get => Revision > 0 && Values[178] == 1;
                set
                {
                    // The write is dropped silently. Setting this before SetValues has supplied
                    // revision 1 has no effect and raises no error.
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[178] = (byte)(value ? 1 : 0);
                }
            }

            public string IoToolName
            {
                // Reads slot 179–210 only when Revision is above 0, and otherwise returns an empty
                // string even if the bytes hold text.
                get => Revision > 0 ? Encoding.ASCII.GetString(Values.Skip(179).Take(32).ToArray()).Replace("\0", "") : string.Empty;
                set
                {
                    // The gate comes before truncation and encoding, so under Revision 0 the slot
                    // keeps whatever bytes SetValues last copied there.
                    if (Revision == 0)
                    {
                        return;
                    }

                    if (value.Length > 32)
                    {
                        value = value.Substring(0, 32);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 32; i++)
                    {
                        Values[179 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[179 + i] = nameBytes[i];
                    }
                }
            }

            public int FasteningOkPort
            {
                // Bytes 211–216 hold six one-byte port numbers. Each getter returns 0 under
                // Revision 0, and that result cannot be told apart from a stored 0.
                get => Revision > 0 ? Values[211] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    // Like the ungated int fields, only the low 8 bits are kept, so 256 is stored
                    // as 0.
                    Values[211] = (byte)value;
                }
            }

            public int FasteningNgPort
            {
                get => Revision > 0 ? Values[212] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[212] = (byte)value;
                }
            }

            public int Preset1Port
            {
                get => Revision > 0 ? Values[213] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[213] = (byte)value;
                }
            }

            public int Preset2Port
            {
                get => Revision > 0 ? Values[214] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[214] = (byte)value;
                }
            }

            public int Preset3Port
            {
                get => Revision > 0 ? Values[215] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[215] = (byte)value;
                }
            }

            public int LockPort
            {
                get => Revision > 0 ? Values[216] : 0;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[216] = (byte)value;
                }
            }

            public bool EnableAutoStepForward
            {
                // Flags at 217–219 end the revision 1 layout. Byte 219 is its last, so Size is 220
                // for that revision.
                get => Revision > 0 && Values[217] == 1;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[217] = (byte)(value ? 1 : 0);
                }
            }

            public bool SkipByStep
            {
                get => Revision > 0 && Values[218] == 1;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[218] = (byte)(value ? 1 : 0);
                }
            }

            public bool AllowReTighteningWithoutPassword
            {
                get => Revision > 0 && Values[219] == 1;
                set
                {
                    if (Revision == 0)
                    {
                        return;
                    }

                    Values[219] = (byte)(value ? 1 : 0);
                }
            }

            /// <summary>
            /// Size becomes 220 only when Revision is exactly 1, covering bytes 0–219; for 0 or any
            /// other value it is set to 178. Because Size is static, the new value is seen through
            /// every OperationSet instance.
            /// </summary>
            protected override void UpdateRevision()
            {
                if (Revision == 1)
                {
                    Size = 220;
                }
                else
                {
                    Size = 178;
                }
            }
        }

        /// <summary>
        /// Stores one 16-bit function code for each of 16 ports, as two big-endian bytes at offsets
        /// 0–31.
        /// </summary>
        public class InputSet : SetValueItem
        {
            /// <summary>
            /// 16 ports × 2 bytes = 32, which is the full range the port accessors reach.
            /// </summary>
            public static int Size = 16 * 2;
            public const int MaxPort = 16;
            public const ushort AvailableRevision = 0;

            /// <summary>
            /// The stored codes are the member positions: None is 0, JobSelect1–8 are 1–8, Skip
            /// through AllToolLock are 9–16, IoToolFasteningOk is 17 and IoToolFasteningNg is 18.
            /// Reordering or inserting members changes which code a given byte pair means.
            /// </summary>
            public enum InputTypes
            {
                [Display(Description = "Disable", ResourceType = typeof(Localization))]
                None, // 기능 사용안함

                [Display(Description = "JobSel1", ResourceType = typeof(Localization))]
                JobSelect1, // 잡 선택1

                [Display(Description = "JobSel2", ResourceType = typeof(Localization))]
                JobSelect2, // 잡 선택2

                [Display(Description = "JobSel3", ResourceType = typeof(Localization))]
                JobSelect3, // 잡 선택3

                [Display(Description = "JobSel4", ResourceType = typeof(Localization))]
                JobSelect4, // 잡 선택4

                [Display(Description = "JobSel5", ResourceType = typeof(Localization))]
                JobSelect5, // 잡 선택5

                [Display(Description = "JobSel6", ResourceType = typeof(Localization))]
                JobSelect6, // 잡 선택6

                [Display(Description = "JobSel7", ResourceType = typeof(Localization))]
                JobSelect7, // 잡 선택7

                [Display(Description = "JobSel8", ResourceType = typeof(Localization))]
                JobSelect8, // 잡 선택8

                [Display(Description = "Skip", ResourceType = typeof(Localization))]
                Skip, // 스킵

                [Display(Description = "Back", ResourceType = typeof(Localization))]
                Back, // 뒤로가기

                [Display(Description = "ResetStep", ResourceType = typeof(Localization))]
                ResetStep, // 단계 리셋

                [Display(Description = "ResetJob", ResourceType = typeof(Localization))]
                ResetJob, // 잡 리셋

                [Display(Description = "NextJob", ResourceType = typeof(Localization))]
                NextJob, // 다음 잡

                [Display(Description = "PrevJob", ResourceType = typeof(Localization))]
                PreviousJob, // 이전 잡

                [Display(Description = "AlarmReset", ResourceType = typeof(Localization))]
                AlarmReset, // 알람리셋

                [Display(Description = "EmergencyLock", ResourceType = typeof(Localization))]
                AllToolLock, // 전체 툴 잠금

                [Display(Description = "IoToolFasteningOk", ResourceType = typeof(Localization))]
                IoToolFasteningOk, // 체결 OK

                [Display(Description = "IoToolFasteningNg", ResourceType = typeof(Localization))]
                IoToolFasteningNg, // 체결 NG

                /// <summary>
                /// Alias with the same code, 17, as IoToolFasteningOk. Both names write the same
                /// bytes, and a value read back compares equal to either.
                /// </summary>
                [Display(Description = "IoToolFasteningOk", ResourceType = typeof(Localization))]
                FasteningOkPort = IoToolFasteningOk,

                /// <summary>
                /// Alias with code 18, equal to IoToolFasteningNg in the same way.
                /// </summary>
                [Display(Description = "IoToolFasteningNg", ResourceType = typeof(Localization))]
                FasteningNgPort = IoToolFasteningNg,
            }

            public InputTypes GetInputType(int i)
            {
                // Rejects ports 16 and up; with MaxPort 16, the ports run from 0 to 15.
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // Reads the high byte first. Port 3 reads bytes 6 and 7, and 0x00 followed by 0x09
                // decodes to 9, which is Skip. A code with no enum member still casts without
                // error.
                return (InputTypes)(Values[i * 2] << 8 | Values[(i * 2) + 1]);
            }

            public void SetInputType(int i, InputTypes type)
            {
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // Splits the code into high and low bytes: Skip (9) on port 3 writes 0 to byte 6
                // and 9 to byte 7.
                Values[i * 2] = (byte)(((int)type >> 8) & 0xFF);
                Values[(i * 2) + 1] = (byte)((int)type & 0xFF);
            }
        }

        /// <summary>
        /// Each of 16 ports has a 16-bit function code and a 16-bit duration, both big-endian.
        /// Codes sit at 32–63 and durations at 64–95; these methods never touch bytes 0–31.
        /// </summary>
        public class OutputSet : SetValueItem
        {
            public static int Size = 16 * 2 * 2;
            public const int MaxPort = 16;
            public const ushort AvailableRevision = 0;

            /// <summary>
            /// Codes are Disable 0, FastenOk 1 through Alarm 8, IoToolPreset1–3 at 9–11 and
            /// IoToolLock 12. The members after IoToolLock are aliases and add no new codes.
            /// </summary>
            public enum OutputTypes
            {
                [Display(Description = "Disable", ResourceType = typeof(Localization))]
                Disable, // 기능 사용안함

                [Display(Description = "FastenOk", ResourceType = typeof(Localization))]
                FastenOk, // 체결 OK

                [Display(Description = "FastenNg", ResourceType = typeof(Localization))]
                FastenNg, // 체결 NG

                [Display(Description = "StepOk", ResourceType = typeof(Localization))]
                StepOk, // 단계 체결완료

                [Display(Description = "StepNg", ResourceType = typeof(Localization))]
                StepNg, // 단계 체결실패

                [Display(Description = "JobOk", ResourceType = typeof(Localization))]
                JobOk, // 잡 체결 완료

                [Display(Description = "JobNg", ResourceType = typeof(Localization))]
                JobNg, // 잡 체결 실패

                [Display(Description = "SystemReady", ResourceType = typeof(Localization))]
                SystemReady, // 시스템 준비

                [Display(Description = "Alarm", ResourceType = typeof(Localization))]
                Alarm, // 알람

                [Display(Description = "IoToolPreset1", ResourceType = typeof(Localization))]
                IoToolPreset1, // Preset 1

                [Display(Description = "IoToolPreset2", ResourceType = typeof(Localization))]
                IoToolPreset2, // Preset 2

                [Display(Description = "IoToolPreset3", ResourceType = typeof(Localization))]
                IoToolPreset3, // Preset 3

                [Display(Description = "IoToolLock", ResourceType = typeof(Localization))]
                IoToolLock, // 툴 잠김

                /// <summary>
                /// None and PortDisable both equal Disable, 0, so a zeroed slot reads as any of the
                /// three names.
                /// </summary>
                [Display(Description = "Disable", ResourceType = typeof(Localization))]
                None = Disable,

                [Display(Description = "Disable", ResourceType = typeof(Localization))]
                PortDisable = Disable,

                /// <summary>
                /// ErrorBuzzer shares code 8 with Alarm, and the preset and lock aliases share 9–12
                /// with their IoTool counterparts, so either spelling writes the same bytes.
                /// </summary>
                [Display(Description = "Alarm", ResourceType = typeof(Localization))]
                ErrorBuzzer = Alarm,

                [Display(Description = "IoToolPreset1", ResourceType = typeof(Localization))]
                Preset1OnOff = IoToolPreset1,

                [Display(Description = "IoToolPreset2", ResourceType = typeof(Localization))]
                Preset2OnOff = IoToolPreset2,

                [Display(Description = "IoToolPreset3", ResourceType = typeof(Localization))]
                Preset3OnOff = IoToolPreset3,

                [Display(Description = "IoToolLock", ResourceType = typeof(Localization))]
                LockPort = IoToolLock,
            }

            public OutputTypes GetOutputType(int i)
            {
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // Port i's code sits at 32 + 2i, so port 0 uses bytes 32–33 and port 15 uses bytes
                // 62–63.
                return (OutputTypes)(Values[32 + i * 2] << 8 | Values[32 + i * 2 + 1]);
            }

            public void SetOutputType(int i, OutputTypes type)
            {
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // Writes the high byte at the even offset and the low byte right after it,
                // matching the order GetOutputType reads.
                Values[32 + i * 2] = (byte)(((int)type >> 8) & 0xFF);
                Values[32 + (i * 2) + 1] = (byte)((int)type & 0xFF);
            }

            public int GetDurationTime(int i)
            {
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // The duration for port i sits at 64 + 2i, high byte first. Bytes 5 and 220 there
                // give 5 × 256 + 220 = 1500.
                return Values[32 * 2 + i * 2] << 8 | Values[32 * 2 + i * 2 + 1];
            }

            public void SetDurationTime(int i, int time)
            {
                if (i >= MaxPort)
                {
                    throw new IndexOutOfRangeException();
                }

                // Keeps only the low 16 bits, so 1500 is stored as 5 and 220, while 70000 wraps to
                // 4464.
                Values[32 * 2 + i * 2] = (byte)((time >> 8) & 0xFF);
                Values[32 * 2 + (i * 2) + 1] = (byte)(time & 0xFF);
            }
        }

        /// <summary>
        /// One byte per log option: Storage at 0, field flags at 1–21, Graph at 22, two graph
        /// channel selectors at 23–24 and the sampling choice at 25.
        /// </summary>
        public class LogSet : SetValueItem
        {
            /// <summary>
            /// 32 − 6 = 26 bytes, covering offsets 0–25.
            /// </summary>
            public static int Size = 32 - 6;
            public const ushort AvailableRevision = 0;

            /// <summary>
            /// Stored as the member's position, None 0 through Crtnt 5, in the Channel1 and
            /// Channel2 bytes.
            /// </summary>
            public enum GraphTypes
            {
                [Display(Description = "Disable", ResourceType = typeof(Localization))]
                None,

                [Display(Description = "Torque", ResourceType = typeof(Localization))]
                Torque,

                [Display(Description = "Speed", ResourceType = typeof(Localization))]
                Speed,

                [Display(Description = "Angle", ResourceType = typeof(Localization))]
                Angle,

                [Display(Description = "TorqueAngle", ResourceType = typeof(Localization))]
                TorqueAngle,

                [Display(Description = "Crtnt", ResourceType = typeof(Localization))]
                Crtnt,
            }

            /// <summary>
            /// Follows the order of the flag properties: member n sits beside the flag at byte n +
            /// 1, so JobName (0) matches byte 1 and CompensationTorque (20) matches SnugTorque at
            /// byte 21.
            /// </summary>
            public enum LogTypes
            {
                [Display(Description = "JobName", ResourceType = typeof(Localization))]
                JobName,

                [Display(Description = "StepName", ResourceType = typeof(Localization))]
                StepName,

                [Display(Description = "Barcode", ResourceType = typeof(Localization))]
                BarcodeValue,

                [Display(Description = "ToolName", ResourceType = typeof(Localization))]
                ToolName,

                [Display(Description = "FastenTime", ResourceType = typeof(Localization))]
                FastenTime,

                [Display(Description = "PresetNo", ResourceType = typeof(Localization))]
                PresetNo,

                [Display(Description = "TargetTorque", ResourceType = typeof(Localization))]
                TargetTorque,

                [Display(Description = "ConvertTorque", ResourceType = typeof(Localization))]
                ConvertedTorque,

                [Display(Description = "Speed", ResourceType = typeof(Localization))]
                Speed,

                [Display(Description = "Angle1", ResourceType = typeof(Localization))]
                Angle1,

                [Display(Description = "Angle2", ResourceType = typeof(Localization))]
                Angle2,

                [Display(Description = "Angle3", ResourceType = typeof(Localization))]
                Angle3,

                [Display(Description = "ScrewNo", ResourceType = typeof(Localization))]
                ScrewNo,

                [Display(Description = "Error", ResourceType = typeof(Localization))]
                Error,

                [Display(Description = "Direction", ResourceType = typeof(Localization))]
                Direction,

                [Display(Description = "Status", ResourceType = typeof(Localization))]
                Status,

                [Display(Description = "SnugAngle", ResourceType = typeof(Localization))]
                SnugAngle,

                [Display(Description = "SeatingStar", ResourceType = typeof(Localization))]
                SeatingTorque,

                [Display(Description = "ClampStar", ResourceType = typeof(Localization))]
                ClampTorque,

                [Display(Description = "PrevailingStar", ResourceType = typeof(Localization))]
                PrevailingTorque,

                [Display(Description = "SnugTorqueStar", ResourceType = typeof(Localization))]
                CompensationTorque,
            }

            /// <summary>
            /// The stored byte is the member's position, not the period, and the order is not
            /// sorted by time. ms2 is 0, Ms10 is 2, ms1 is 3 and us100 is 4, so reordering members
            /// would change what every stored byte means.
            /// </summary>
            public enum SamplingTypes
            {
                [Description("2 ms")]
                ms2,

                [Description("5 ms")]
                ms5,

                [Description("10 ms")]
                Ms10,

                [Description("1 ms")]
                ms1,

                [Description("100 us")]
                us100,

                [Description("200 us")]
                us200,

                [Description("500 us")]
                us500,
            }

            public bool Storage
            {
                // Same read rule as the other flags: only a stored 1 counts as true.
                get => Values[0] == 1;
                set => Values[0] = (byte)(value ? 1 : 0);
            }

            public bool JobName
            {
                get => Values[1] == 1;
                set => Values[1] = (byte)(value ? 1 : 0);
            }

            public bool StepName
            {
                get => Values[2] == 1;
                set => Values[2] = (byte)(value ? 1 : 0);
            }

            public bool BarcodeValue
            {
                get => Values[3] == 1;
                set => Values[3] = (byte)(value ? 1 : 0);
            }

            public bool ToolName
            {
                get => Values[4] == 1;
                set => Values[4] = (byte)(value ? 1 : 0);
            }

            public bool FastenTime
            {
                get => Values[5] == 1;
                set => Values[5] = (byte)(value ? 1 : 0);
            }

            public bool PresetNo
            {
                get => Values[6] == 1;
                set => Values[6] = (byte)(value ? 1 : 0);
            }

            public bool TargetTorque
            {
                get => Values[7] == 1;
                set => Values[7] = (byte)(value ? 1 : 0);
            }

            public bool ConvertedTorque
            {
                get => Values[8] == 1;
                set => Values[8] = (byte)(value ? 1 : 0);
            }

            public bool Speed
            {
                get => Values[9] == 1;
                set => Values[9] = (byte)(value ? 1 : 0);
            }

            public bool Angle1
            {
                get => Values[10] == 1;
                set => Values[10] = (byte)(value ? 1 : 0);
            }

            public bool Angle2
            {
                get => Values[11] == 1;
                set => Values[11] = (byte)(value ? 1 : 0);
            }

            public bool Angle3
            {
                get => Values[12] == 1;
                set => Values[12] = (byte)(value ? 1 : 0);
            }

            public bool ScrewNo
            {
                get => Values[13] == 1;
                set => Values[13] = (byte)(value ? 1 : 0);
            }

            public bool Error
            {
                get => Values[14] == 1;
                set => Values[14] = (byte)(value ? 1 : 0);
            }

            public bool Direction
            {
                get => Values[15] == 1;
                set => Values[15] = (byte)(value ? 1 : 0);
            }

            public bool Status
            {
                get => Values[16] == 1;
                set => Values[16] = (byte)(value ? 1 : 0);
            }

            public bool SnugAngle
            {
                get => Values[17] == 1;
                set => Values[17] = (byte)(value ? 1 : 0);
            }

            public bool SeatingTorque
            {
                get => Values[18] == 1;
                set => Values[18] = (byte)(value ? 1 : 0);
            }

            public bool ClampTorque
            {
                get => Values[19] == 1;
                set => Values[19] = (byte)(value ? 1 : 0);
            }

            public bool PrevailingTorque
            {
                get => Values[20] == 1;
                set => Values[20] = (byte)(value ? 1 : 0);
            }

            public bool SnugTorque
            {
                get => Values[21] == 1;
                set => Values[21] = (byte)(value ? 1 : 0);
            }

            public bool Graph
            {
                // Byte 22 holds the graph switch. It is read on its own, independently of the two
                // channel bytes that follow it.
                get => Values[22] == 1;
                set => Values[22] = (byte)(value ? 1 : 0);
            }

            public GraphTypes Channel1
            {
                // Casts the byte without checking it, so a byte of 9 yields a GraphTypes value
                // with no named member.
                get => (GraphTypes)Values[23];
                set => Values[23] = (byte)value;
            }

            public GraphTypes Channel2
            {
                get => (GraphTypes)Values[24];
                set => Values[24] = (byte)value;
            }

            public SamplingTypes Sampling
            {
                get => (SamplingTypes)Values[25];
                // Stores the member's position: us500 writes 6 and ms2 writes 0.
                set => Values[25] = (byte)value;
            }
        }

        /// <summary>
        /// Keeps per-tool data in two arrays of MaxToolCount entries instead of in the byte buffer,
        /// so SetValues and GetValues do not carry Enable or Path.
        /// </summary>
        public class BarcodeSet : SetValueItem
        {
            public static int Size = 2;
            public const int MaxToolCount = 8;
            public const ushort AvailableRevision = 0;

            /// <summary>
            /// Fixed at 8 entries, all false at start. The array reference cannot be replaced, but
            /// its items can be set.
            /// </summary>
            public bool[] Enable { get; } = new bool[MaxToolCount];
            /// <summary>
            /// Entries stay null until assigned.
            /// </summary>
            public string[] Path { get; } = new string[MaxToolCount];
        }

        /// <summary>
        /// 69-byte layout: a 32-byte SSID at 0, a 32-byte password at 32, then band, country and
        /// channel-selection bytes at 64–66, and a big-endian channel number at 67–68.
        /// </summary>
        public class NetworkSet : SetValueItem
        {
            public static int Size = 69;
            public const ushort AvailableRevision = 0;
            
            /// <summary>
            /// Four rows of channel numbers with lengths 11, 8, 4 and 4, and nothing in this class
            /// indexes them. The field and its arrays are static and writable, so a change made
            /// through them is seen everywhere.
            /// </summary>
            public static int [][] ChannelList = new[]
            {
                new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11 },
                new[] { 36, 40, 44, 48, 149, 153, 157, 161},
                new[] { 36, 40, 44, 48},
                new[] { 36, 40, 44, 48},
            };

            public string Ssid
            {
                // Reads the first 32 bytes as ASCII with NULs removed. A full 32-character SSID
                // has no terminating zero and still decodes, since the slot length, not a
                // terminator, bounds it.
                get => Encoding.ASCII.GetString(Values.Take(32).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 32)
                    {
                        value = value.Substring(0, 32);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    // Clears bytes 0–31 before copying, so a shorter SSID leaves none of the old
                    // one behind.
                    for (var i = 0; i < 32; i++)
                    {
                        Values[i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[i] = nameBytes[i];
                    }
                }
            }

            public string Password
            {
                // Same fixed-slot scheme on bytes 32–63, directly after the SSID.
                get => Encoding.ASCII.GetString(Values.Skip(32).Take(32).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 32)
                    {
                        value = value.Substring(0, 32);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 32; i++)
                    {
                        Values[32 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[32 + i] = nameBytes[i];
                    }
                }
            }

            public int BandType
            {
                // Bytes 64–66 are plain one-byte values, so only the low 8 bits of a set value are
                // kept.
                get => Values[64];
                set => Values[64] = (byte)value;
            }

            public int Country
            {
                get => Values[65];
                set => Values[65] = (byte)value;
            }

            public int ChannelSelection
            {
                get => Values[66];
                set => Values[66] = (byte)value;
            }

            public int ChannelNo
            {
                // Big-endian pair: channel 149 is stored as 0 and 149, and values above 65535 lose
                // their upper bits.
                get => (Values[67] << 8) | Values[68];
                set
                {
                    Values[67] = (byte)((value >> 8) & 0xFF);
                    Values[68] = (byte)(value & 0xFF);
                }
            }
        }

        /// <summary>
        /// 280-byte layout: an FTP switch at 0 and two 128-byte text slots at 1–128 and 129–256.
        /// Then come forward, proxy, client, server and remote-job settings at 257–279, each an
        /// enable byte followed by a big-endian port. Forward and client also carry a four-byte
        /// IPv4 address, at 258–261 and 268–271.
        /// </summary>
        public class ShareSet : SetValueItem
        {
            public static int Size = 280;
            public const ushort AvailableRevision = 0;

            public bool FtpEnable
            {
                get => Values[0] == 1;
                set => Values[0] = (byte)(value ? 1 : 0);
            }

            public string FtpUserName
            {
                // Same fixed-slot text scheme as the other sections, on bytes 1–128.
                get => Encoding.ASCII.GetString(Values.Skip(1).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 128; i++)
                    {
                        Values[1 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[1 + i] = nameBytes[i];
                    }
                }
            }

            public string FtpPassword
            {
                // Password slot at 129–256, cleared and refilled the same way, so the password
                // ends right before the ForwardEnable byte at 257.
                get => Encoding.ASCII.GetString(Values.Skip(129).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 128; i++)
                    {
                        Values[129 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[129 + i] = nameBytes[i];
                    }
                }
            }

            public bool ForwardEnable
            {
                get => Values[257] == 1;
                set => Values[257] = (byte)(value ? 1 : 0);
            }

            public string ForwardIp
            {
                get => $"{Values[258]}.{Values[259]}.{Values[260]}.{Values[261]}";
                set
                {
                    // Input without exactly four dot-separated parts, such as "10.0.0" or a host
                    // name, is ignored and the old address stays.
                    var strArr = value.Split('.');
                    if (strArr.Length != 4)
                    {
                        return;
                    }

                    for (var i = 0; i < 4; i++)
                    {
                        Values[258 + i] = Convert.ToByte(strArr[i]);
                    }
                }
            }

            public int ForwardPort
            {
                // Big-endian: port 8080 is 0x1F90, stored as 31 and 144.
                get => (Values[262] << 8) | Values[263];
                set
                {
                    // Only the low 16 bits are kept, which spans the full port range 0–65535;
                    // 65536 would be stored as 0.
                    Values[262] = (byte)((value >> 8) & 0xFF);
                    Values[263] = (byte)(value & 0xFF);
                }
            }

            public bool ProxyEnable
            {
                get => Values[264] == 1;
                set => Values[264] = (byte)(value ? 1 : 0);
            }

            public int ProxyPort
            {
                // Proxy has a port but no address field; it sits between the ProxyEnable byte at
                // 264 and ClientEnable at 267.
                get => (Values[265] << 8) | Values[266];
                set
                {
                    Values[265] = (byte)((value >> 8) & 0xFF);
                    Values[266] = (byte)(value & 0xFF);
                }
            }

            public bool ClientEnable
            {
                get => Values[267] == 1;
                set => Values[267] = (byte)(value ? 1 : 0);
            }

            public string ClientServerIp
            {
                get => $"{Values[268]}.{Values[269]}.{Values[270]}.{Values[271]}";
                set
                {
                    // Same four-part rule and one-octet-at-a-time writing as ForwardIp, on bytes
                    // 268–271.
                    var strArr = value.Split('.');
                    if (strArr.Length != 4)
                    {
                        return;
                    }

                    for (var i = 0; i < 4; i++)
                    {
                        Values[268 + i] = Convert.ToByte(strArr[i]);
                    }
                }
            }

            public int ClientPort
            {
                get => (Values[272] << 8) | Values[273];
                set
                {
                    Values[272] = (byte)((value >> 8) & 0xFF);
                    Values[273] = (byte)(value & 0xFF);
                }
            }

            public bool ServerEnable
            {
                get => Values[274] == 1;
                set => Values[274] = (byte)(value ? 1 : 0);
            }

            public int ServerPort
            {
                // The server and remote-job ports use the same big-endian pairs, at 275–276 and
                // 278–279. Byte 279 is the last byte of the layout.
                get => (Values[275] << 8) | Values[276];
                set
                {
                    Values[275] = (byte)((value >> 8) & 0xFF);
                    Values[276] = (byte)(value & 0xFF);
                }
            }

            public bool RemoteJobEnable
            {
                get => Values[277] == 1;
                set => Values[277] = (byte)(value ? 1 : 0);
            }

            public int RemoteJobPort
            {
                get => (Values[278] << 8) | Values[279];
                set
                {
                    Values[278] = (byte)((value >> 8) & 0xFF);
                    Values[279] = (byte)(value & 0xFF);
                }
            }
        }

        /// <summary>
        /// Four 128-byte ASCII name slots at 0, 128, 256 and 384, which together fill the whole
        /// 512-byte buffer.
        /// </summary>
        public class SoundSet : SetValueItem
        {
            public static int Size = 512;
            public const ushort AvailableRevision = 0;

            public string OkName
            {
                // Reads the first slot, 0–127, with all NULs stripped, so an unset name comes back
                // as an empty string.
                get => Encoding.ASCII.GetString(Values.Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    // Clears the whole slot before copying, so a shorter name leaves no trailing
                    // characters from the old one.
                    for (var i = 0; i < 128; i++)
                    {
                        Values[i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[i] = nameBytes[i];
                    }
                }
            }

            public string NgName
            {
                // Second slot, 128–255, handled exactly like OkName.
                get => Encoding.ASCII.GetString(Values.Skip(128).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 128; i++)
                    {
                        Values[128 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[128 + i] = nameBytes[i];
                    }
                }
            }

            public string EtcName
            {
                // Third slot, 256–383, with the same truncation to 128 characters.
                get => Encoding.ASCII.GetString(Values.Skip(256).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 128; i++)
                    {
                        Values[256 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[256 + i] = nameBytes[i];
                    }
                }
            }

            public string TapName
            {
                // Last slot, 384–511. It ends at the final byte of the buffer, so any wider slot
                // here would reach past what the constructor allocated.
                get => Encoding.ASCII.GetString(Values.Skip(384).Take(128).ToArray()).Replace("\0", "");
                set
                {
                    if (value.Length > 128)
                    {
                        value = value.Substring(0, 128);
                    }

                    var nameBytes = Encoding.ASCII.GetBytes(value);
                    for (var i = 0; i < 128; i++)
                    {
                        Values[384 + i] = 0;
                    }

                    for (var i = 0; i < nameBytes.Length; i++)
                    {
                        Values[384 + i] = nameBytes[i];
                    }
                }
            }
        }

        /// <summary>
        /// Plain holder for one barcode rule, separate from the byte buffers; its only behaviour is
        /// formatting itself as text.
        /// </summary>
        public class SetBarcodeInfo
        {
            public string Barcode { get; set; }

            public bool Range { get; set; }

            public int Start { get; set; }

            public int End { get; set; }

            public PresetTypes Preset { get; set; }

            public string GetLine()
            {
                // Joins five fields with '~' and ends with a trailing '~'. Barcode "AB", Range
                // true, Start 1, End 5 and a preset whose integer value is 3 give "AB~1~1~5~3~".
                // Range becomes 1 or 0, a null Barcode leaves the first field empty, and a '~'
                // inside Barcode is written unescaped.
                return $"{Barcode}~{(Range ? 1 : 0)}~{Start}~{End}~{(int)Preset}~";
            }
        }
    }
}
