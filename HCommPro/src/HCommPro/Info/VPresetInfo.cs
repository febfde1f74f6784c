using System;
using System.Collections.Generic;
using System.Linq;

namespace HCommPro.Info {
    /// <summary>
    /// Virtual preset of a fastening step (96 bytes): a use flag (4 bytes) then the preset's
    /// register values, as the step editor leaves them.
    /// </summary>
    public class VPresetInfo {
        public const int Size = 96;
        private readonly byte[] _values = new byte[Size];

        public VPresetInfo(IEnumerable<byte> values) {
            SetValues(values.ToArray());
        }

        public bool Use {
            // ToBoolean looks at byte 0 only, and any nonzero value there reads true.
            get => BitConverter.ToBoolean(_values, 0);
            set {
                // GetBytes(bool) yields one byte, so byte 0 gets 1 or 0 and bytes 1..3 are
                // cleared.
                var values = BitConverter.GetBytes(value);
                for(var i = 0; i < 4; i++)
                    _values[i] = i < values.Length ? values[i] : (byte)0;
            }
        }

        public byte[] GetValues() => _values.ToArray();

        /// <summary>
        /// Input past 96 bytes is ignored, and shorter input is padded with zeros.
        /// </summary>
        public void SetValues(IReadOnlyList<byte> values) {
            for(var i = 0; i < Size; i++)
                _values[i] = i < values.Count ? values[i] : (byte)0;
        }
    }
}
