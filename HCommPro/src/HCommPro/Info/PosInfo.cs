/*
 * Holds one 32-byte screw position record and exposes its fields as read/write properties that
 * encode straight into the byte list, so GetValues returns the current bytes. Integers use
 * BitConverter's native byte order: Enable at 0, PosX 4, PosY 8, Radius 12 and Thickness 16, then
 * three RGB triples at 20, 23 and 26. SetDefault fills the drawing fields, CheckOptions tests
 * whether a record decoded from bytes is usable, and SetValues copies in a whole record.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace HCommPro.Info {
    public class PosInfo {
        private List<byte> Values { get; } = new List<byte>();

        /// <summary>
        /// Starts from zeros and then applies SetDefault, so Enable, PosX and PosY stay zero.
        /// </summary>
        public PosInfo() {
            Values.AddRange(new byte[Size]);
            SetDefault();
        }

        /// <summary>
        /// The bytes are used as given and the list is not padded, so a short sequence makes the
        /// later getters or setters throw.
        /// </summary>
        public PosInfo(IEnumerable<byte> values) {
            Values.AddRange(values);
        }

        public const int Size = 32;
        private const int ValueSize = 4;
        private const int ColorSize = 3;

        public bool Enable {
            get => System.BitConverter.ToBoolean(Values.Take(ValueSize).ToArray(), 0);
            set {
                // GetBytes(bool) yields a single byte, so only offset 0 is written and offsets 1–3
                // keep what they held; the getter also reads only that first byte.
                var values = System.BitConverter.GetBytes(value);
                for(var i = 0; i < values.Length; i++)
                    Values[i] = values[i];
            }
        }

        public int PosX {
            get => System.BitConverter.ToInt32(Values.Skip(ValueSize).Take(ValueSize).ToArray(), 0);
            set {
                var values = System.BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + ValueSize] = values[i];
            }
        }

        public int PosY {
            get => System.BitConverter.ToInt32(Values.Skip(ValueSize * 2).Take(ValueSize).ToArray(), 0);
            set {
                var values = System.BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + ValueSize * 2] = values[i];
            }
        }

        public int Radius {
            get => System.BitConverter.ToInt32(Values.Skip(ValueSize * 3).Take(ValueSize).ToArray(), 0);
            set {
                var values = System.BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + ValueSize * 3] = values[i];
            }
        }

        public int Thickness {
            get => System.BitConverter.ToInt32(Values.Skip(ValueSize * 4).Take(ValueSize).ToArray(), 0);
            set {
                var values = System.BitConverter.GetBytes(value);
                for(var i = 0; i < ValueSize; i++)
                    Values[i + ValueSize * 4] = values[i];
            }
        }

        public Color ColorDefault {
            get {
                // Colors are stored as three bytes R, G, B with no alpha, and the getter returns
                // an opaque color.
                var r = Values.Skip(ValueSize * 5).Take(1).First();
                var g = Values.Skip(ValueSize * 5 + 1).Take(1).First();
                var b = Values.Skip(ValueSize * 5 + 2).Take(1).First();
                return Color.FromArgb(r, g, b);
            }
            set {
                // On a little-endian machine, ToArgb's int gives bytes B, G, R, A; the loop maps i
                // = 1, 2, 3 to values[2], [1], [0], writing R to offset 20, G to 21 and B to 22,
                // and drops alpha.
                var values = System.BitConverter.GetBytes(value.ToArgb());
                for(var i = 1; i < ColorSize + 1; i++)
                    Values[i + ValueSize * 5 - 1] = values[ValueSize - i - 1];
            }
        }

        public Color ColorOk {
            get {
                var r = Values.Skip(ValueSize * 5 + ColorSize).Take(1).First();
                var g = Values.Skip(ValueSize * 5 + ColorSize + 1).Take(1).First();
                var b = Values.Skip(ValueSize * 5 + ColorSize + 2).Take(1).First();
                return Color.FromArgb(r, g, b);
            }
            set {
                var values = System.BitConverter.GetBytes(value.ToArgb());
                for(var i = 1; i < ColorSize + 1; i++)
                    Values[i + ValueSize * 5 + ColorSize - 1] = values[ValueSize - i - 1];
            }
        }

        public Color ColorNg {
            get {
                var r = Values.Skip(ValueSize * 5 + ColorSize * 2).Take(1).First();
                var g = Values.Skip(ValueSize * 5 + ColorSize * 2 + 1).Take(1).First();
                var b = Values.Skip(ValueSize * 5 + ColorSize * 2 + 2).Take(1).First();
                return Color.FromArgb(r, g, b);
            }
            set {
                var values = System.BitConverter.GetBytes(value.ToArgb());
                for(var i = 1; i < ColorSize + 1; i++)
                    Values[i + ValueSize * 5 + ColorSize * 2 - 1] = values[ValueSize - i - 1];
            }
        }

        public byte[] GetValues() => Values.ToArray();

        /// <summary>
        /// A list of any length other than 32 is ignored without error, leaving the record
        /// unchanged.
        /// </summary>
        public void SetValues(IReadOnlyList<byte> values) {
            if(values.Count != Size)
                return;

            for(var i = 0; i < Size; i++)
                Values[i] = values[i];
        }

        /// <summary>
        /// Example: after this call, Radius 25 and Thickness 5 fall inside CheckOptions' 10–100 and
        /// 0–30 ranges.
        /// </summary>
        public void SetDefault() {
            Radius = 25;
            Thickness = 5;
            ColorDefault = Color.FromArgb(255, 255, 0);
            ColorOk = Color.FromArgb(0, 255, 0);
            ColorNg = Color.FromArgb(255, 0, 0);
        }

        /// <summary>
        /// A zero-filled record fails on Radius 0. Otherwise the record passes when both ranges
        /// hold and at least one of the three colors is not opaque black, which is how the getters
        /// return all-zero color bytes.
        /// </summary>
        public bool CheckOptions() {
            if(Radius < 10 || Radius > 100) return false;
            if(Thickness < 0 || Thickness > 30) return false;
            return ColorDefault != Color.FromArgb(255, 0, 0, 0)
                   || ColorOk != Color.FromArgb(255, 0, 0, 0)
                   || ColorNg != Color.FromArgb(255, 0, 0, 0);
        }
    }
}
