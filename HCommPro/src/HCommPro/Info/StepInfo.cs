/*
 * Wraps the raw bytes of one job step, up to Size bytes, with typed properties that read and write
 * fixed offsets in a shared protected byte list. StepInfo owns the common header, a 4-byte type
 * followed by a 128-byte name. Each subclass lays its own fields after HeaderSize. Numbers use
 * BitConverter's native byte order, and strings are ASCII cut at the first NUL. Fastening also
 * caches position and preset objects built from its bytes, and its setters update both those
 * caches and the byte list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HCommPro.Resourece;
using Display = System.ComponentModel.DataAnnotations.DisplayAttribute;
// ReSharper disable UnusedMember.Local

namespace HCommPro.Info {
    public class StepInfo {
        /// <summary>
        /// Subclasses index this list directly; nothing pads it to Size, so an offset beyond the
        /// supplied bytes throws.
        /// </summary>
        protected List<byte> Values { get; } = new List<byte>();

        protected StepInfo(IEnumerable<byte> values) {
            Values.AddRange(values);
        }

        public const int Size = 4096;
        private const int TypeSize = 4;
        public const int NameSize = 128;

        protected const int HeaderSize = TypeSize + NameSize;
        protected const int ValueSize = 4;

        /// <summary>
        /// Read as a 4-byte int from offsets 0–3; an int with no matching member casts to an
        /// unnamed StepType value.
        /// </summary>
        public StepType Type {
            get => (StepType)BitConverter.ToInt32(Values.Take(4).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes((int)value);
                for(var i = 0; i < 4; i++)
                    Values[i] = values[i];
            }
        }

        public string Name {
            get => System.Text.Encoding.ASCII
                       .GetString(Values.Skip(TypeSize).Take(NameSize).ToArray()).Split('\0').First();
            // A name longer than NameSize is ignored without error. A shorter one is written after
            // all 128 bytes are zeroed, so no tail of an older, longer name remains.
            // Convert.ToByte throws OverflowException for any character above 255.
            set {
                if(value.Length > NameSize)
                    return;

                for(var i = 0; i < NameSize; i++)
                    Values[i + TypeSize] = 0x00;

                for(var i = 0; i < value.Length; i++)
                    Values[i + TypeSize] = Convert.ToByte(value[i]);
            }
        }

        public IEnumerable<byte> GetValues() => Values.ToArray();

        /// <summary>
        /// Replaces the whole list with bytes of any length; objects already cached by a subclass
        /// are not rebuilt.
        /// </summary>
        public void SetValues(IEnumerable<byte> values) {
            Values.Clear();
            Values.AddRange(values);
        }

        /// <summary>
        /// Stored as an int in Type and as a single byte in OperInfo.Type.
        /// </summary>
        public enum StepType {
            [Display(Description = "Fastening", ResourceType = typeof(Localization))] Fastening = 0,
            [Display(Description = "Input", ResourceType = typeof(Localization))] Input = 1,
            [Display(Description = "Output", ResourceType = typeof(Localization))] Output = 2,
            [Display(Description = "Delay", ResourceType = typeof(Localization))] Delay = 3,
            [Display(Description = "Message", ResourceType = typeof(Localization))] Message = 4
        }
    }

    /// <summary>
    /// Fastening layout after the 132-byte header: tool name at 132–167, preset 168, screw count
    /// 172, image flag 176, image name 180–435, then Screws position records of 32 bytes each from
    /// 436. A second block starts at FastenSize 3604: a 96-byte virtual preset, the re-tight flag,
    /// count and preset at 3700, 3704 and 3708, and a 96-byte re-tight preset at 3712.
    /// </summary>
    public class Fastening : StepInfo {
        private const int ToolNameSize = 36;
        private const int ImagePathSize = 256;
        /// <summary>
        /// 3604 − 436 = 3168 bytes, which is room for 99 position records between the first record
        /// and this offset.
        /// </summary>
        private const int FastenSize = 3604;
        /// <summary>
        /// Built on the first PosInfos read and reused on later reads.
        /// </summary>
        private List<PosInfo> _positions;
        /// <summary>
        /// Each preset object is built from its 96 bytes on first read and then reused.
        /// </summary>
        private VPresetInfo _rvPreset;
        private VPresetInfo _vPreset;

        public Fastening(IEnumerable<byte> values)
            : base(values) {
        }

        public string ToolName {
            get => System.Text.Encoding.ASCII
                       .GetString(Values.Skip(HeaderSize).Take(ToolNameSize).ToArray()).Split('\0').First();
            set {
                // Same rules as Name: a longer value is ignored, and a shorter one replaces all 36
                // bytes.
                if(value.Length > ToolNameSize)
                    return;

                for(var i = 0; i < ToolNameSize; i++)
                    Values[i + HeaderSize] = 0x00;

                for(var i = 0; i < value.Length; i++)
                    Values[i + HeaderSize] = Convert.ToByte(value[i]);
            }
        }

        public int Preset {
            get => BitConverter.ToInt32(Values.Skip(HeaderSize + ToolNameSize).Take(ValueSize).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + HeaderSize + ToolNameSize] = values[i];
            }
        }

        public int Screws {
            get => BitConverter.ToInt32(Values.Skip(HeaderSize + ToolNameSize + ValueSize).Take(ValueSize).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + HeaderSize + ToolNameSize + ValueSize] = values[i];
            }
        }

        public bool Image {
            get => BitConverter.ToBoolean(
                Values.Skip(HeaderSize + ToolNameSize + ValueSize * 2).Take(ValueSize).ToArray(), 0);
            set {
                // GetBytes(bool) is one byte, so only offset 176 changes and 177–179 keep their
                // values.
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i + HeaderSize + ToolNameSize + ValueSize * 2] = values[i];
            }
        }

        public string ImageName {
            get => System.Text.Encoding.ASCII
                       .GetString(Values.Skip(HeaderSize + ToolNameSize + ValueSize * 3).Take(ImagePathSize).ToArray())
                       .Split('\0').First();
            set {
                if(value.Length > ImagePathSize)
                    return;
                for(var i = 0; i < ImagePathSize; i++)
                    Values[i + HeaderSize + ToolNameSize + ValueSize * 3] = 0x00;

                for(var i = 0; i < value.Length; i++)
                    Values[i + HeaderSize + ToolNameSize + ValueSize * 3] = Convert.ToByte(value[i]);
            }
        }

        public List<PosInfo> PosInfos {
            get {
                if(_positions != null)
                    return _positions;

                // Record i starts at 436 + 32·i; for example, the third record (i = 2) starts at
                // 500. A record that fails CheckOptions is reset to defaults in the cached list
                // only, and its bytes in Values stay unchanged until the setter writes them.
                _positions = new List<PosInfo>();
                for(var i = 0; i < Screws; i++) {
                    var posInfo = new PosInfo(Values.Skip(HeaderSize + ToolNameSize + ValueSize * 3 + ImagePathSize + PosInfo.Size * i).Take(PosInfo.Size));
                    if(!posInfo.CheckOptions())
                        posInfo.SetDefault();
                    _positions.Add(posInfo);
                }
                return _positions;
            }
            // The cache must already exist from an earlier read, because it is cleared and indexed
            // here. When the count changes, Screws is updated and the cache is refilled with
            // default records. Then each of the first Screws items is copied both into the byte
            // list and into the matching cached record.
            set {
                if(Screws != value.Count) {
                    Screws = value.Count;
                    _positions.Clear();
                    for(var i = 0; i < Screws; i++)
                        _positions.Add(new PosInfo());
                }

                for(var i = 0; i < Screws; i++) {
                    var values = value[i].GetValues();
                    for(var j = 0; j < PosInfo.Size; j++)
                        Values[HeaderSize + ToolNameSize + ValueSize * 3 + ImagePathSize + PosInfo.Size * i + j] = values[j];
                    // SetValues receives the full 32-byte copy, so the cached record matches the
                    // bytes just written.
                    _positions[i].SetValues(values);
                }
            }
        }

        public VPresetInfo VirtualPreset {
            get => _vPreset ?? (_vPreset = new VPresetInfo(Values.Skip(FastenSize).Take(96).ToArray()));
            // Like PosInfos, this updates the cached object, which must exist from an earlier
            // read, and then copies 96 bytes to offsets 3604–3699.
            set {
                var values = value.GetValues();
                _vPreset.SetValues(values);
                for(var i = 0; i < 96; i++)
                    Values[i + FastenSize] = values[i];
            }
        }

        public bool IsReTight {
            get => BitConverter.ToBoolean(
                Values.Skip(FastenSize + 96).Take(4).ToArray(), 0);
            set {
                // GetBytes(bool) is one byte, so only offset 3700 changes.
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i + FastenSize + 96] = values[i];
            }
        }

        public int ReTightCount {
            get => BitConverter.ToInt32(
                Values.Skip(FastenSize + 96 + 4).Take(4).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i + FastenSize + 96 + 4] = values[i];
            }
        }

        public int ReTightPreset {
            get => BitConverter.ToInt32(
                Values.Skip(FastenSize + 96 + 8).Take(4).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i + FastenSize + 96 + 8] = values[i];
            }
        }

        public VPresetInfo ReTightVPreset {
            get => _rvPreset
                   ?? (_rvPreset = new VPresetInfo(Values.Skip(
                       FastenSize + 96 + 12).Take(96)
                       .ToArray()));
            // Mirrors VirtualPreset for the 96 bytes at 3712–3807.
            set {
                var values = value.GetValues();
                _rvPreset.SetValues(values);
                for(var i = 0; i < 96; i++)
                    Values[i + FastenSize + 96 + 12] = values[i];
            }
        }

        public enum PresetTypes {
            [Display(Description = "NoneText", ResourceType = typeof(Localization))] None = 0,
            [Display(Description = "Preset1", ResourceType = typeof(Localization))] P1 = 0x01,
            [Display(Description = "Preset2", ResourceType = typeof(Localization))] P2 = 0x02,
            [Display(Description = "Preset3", ResourceType = typeof(Localization))] P3 = 0x03,
            [Display(Description = "Preset4", ResourceType = typeof(Localization))] P4 = 0x04,
            [Display(Description = "Preset5", ResourceType = typeof(Localization))] P5 = 0x05,
            [Display(Description = "Preset6", ResourceType = typeof(Localization))] P6 = 0x06,
            [Display(Description = "Preset7", ResourceType = typeof(Localization))] P7 = 0x07,
            [Display(Description = "Preset8", ResourceType = typeof(Localization))] P8 = 0x08,
            [Display(Description = "Preset9", ResourceType = typeof(Localization))] P9 = 0x09,
            [Display(Description = "Preset10", ResourceType = typeof(Localization))] P10 = 0x0a,
            [Display(Description = "Preset11", ResourceType = typeof(Localization))] P11 = 0x0b,
            [Display(Description = "Preset12", ResourceType = typeof(Localization))] P12 = 0x0c,
            [Display(Description = "Preset13", ResourceType = typeof(Localization))] P13 = 0x0d,
            [Display(Description = "Preset14", ResourceType = typeof(Localization))] P14 = 0x0e,
            [Display(Description = "Preset15", ResourceType = typeof(Localization))] P15 = 0x0f,
            [Display(Description = "PresetMa", ResourceType = typeof(Localization))] Ma = 0x10,
            [Display(Description = "PresetMb", ResourceType = typeof(Localization))] Mb = 0x11
        }
    }

    /// <summary>
    /// Input step: 16 boolean slots of 4 bytes each from the end of the header, followed by the
    /// input type int.
    /// </summary>
    public class Input : StepInfo {
        public const int Port = 16;

        public Input(IEnumerable<byte> values)
            : base(values) {
        }

        /// <summary>
        /// Slot index maps to offset 132 + 4·index; for example, index 15 is at 192. The index is
        /// not range-checked, so only Port (16) slots fit before InputType. The setter writes one
        /// byte per slot.
        /// </summary>
        public bool this[int index] {
            get => BitConverter.ToBoolean(Values.Skip(Input.HeaderSize + ValueSize * index).Take(ValueSize).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i + Input.HeaderSize + ValueSize * index] = values[i];
            }
        }

        public InputTypes InputType {
            // ValueSize * 16 = 64, so the type sits at offset 196, right after the last slot.
            get => (InputTypes)BitConverter.ToInt32(Values.Skip(Input.HeaderSize + ValueSize * 16).Take(ValueSize).ToArray(), 0);
            set {
                var values = BitConverter.GetBytes((int)value);
                for(int i = 0; i < ValueSize; i++)
                    Values[i + Input.HeaderSize + ValueSize * 16] = values[i];
            }
        }

        public enum InputTypes {
            [Display(Description = "ActiveHigh", ResourceType = typeof(Localization))] ActiveHigh = 0,
            [Display(Description = "ActiveLow", ResourceType = typeof(Localization))] ActiveLow = 1,
            [Display(Description = "StatusHigh", ResourceType = typeof(Localization))] StatusHigh = 2,
            [Display(Description = "StatusLow", ResourceType = typeof(Localization))] StatusLow = 3
        }
    }
}
