using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;

namespace HCommPro.Info {
    /// <summary>
    /// A tool of the controller's group (68 bytes). Bytes 0..34 are what a scan finds:
    /// serial (10, ASCII), IP (4), port (u16 BE), firmware version (u16 BE), model code (1),
    /// model name (16, ASCII); bytes 35..67 are the member settings: tool name (32, ASCII),
    /// status (1 = online).
    /// </summary>
    public class ToolInfo {
        public const int Size = 68;
        private readonly byte[] _values = new byte[Size];

        /// <summary>
        /// At most 68 bytes are taken; a shorter sequence leaves the rest zero.
        /// </summary>
        public ToolInfo(IEnumerable<byte> values) {
            var i = 0;
            foreach(var value in values.Take(Size))
                _values[i++] = value;
        }

        /// <summary>A tool known by its name only (the I/O tool).</summary>
        public ToolInfo(string name) {
            var bytes = Encoding.ASCII.GetBytes(name ?? string.Empty);
            for(var i = 0; i < bytes.Length && i < 32; i++)
                _values[35 + i] = bytes[i];
        }

        public string Serial => Text(0, 10);

        public string Ip => $"{_values[10]}.{_values[11]}.{_values[12]}.{_values[13]}";

        /// <summary>
        /// Big-endian: bytes 0x1F 0x90 give 8080.
        /// </summary>
        public int Port => _values[14] << 8 | _values[15];

        /// <summary>
        /// Printed as one decimal number: bytes 0x01 0x2C give "300".
        /// </summary>
        public string Version => $"{_values[16] << 8 | _values[17]}";

        public ModelTypes Type => (ModelTypes)_values[18];

        public string ModelName => Text(19, 16);

        public string ToolName => Text(35, 32);

        /// <summary>
        /// Only exactly 1 counts as online.
        /// </summary>
        public bool Status => _values[67] == 1;

        /// <summary>
        /// True only for exactly 68 equal bytes, since SequenceEqual also compares lengths.
        /// </summary>
        public bool Compare(IEnumerable<byte> values) => values != null && _values.SequenceEqual(values);

        public bool Compare(ToolInfo tool) => tool != null && Compare(tool._values);

        /// <summary>
        /// Text ends at the first NUL inside the field.
        /// </summary>
        private string Text(int offset, int count) =>
            Encoding.ASCII.GetString(_values, offset, count).Split('\0').First();

        public enum ModelTypes {
            [Description("MD")] Md = 1,
            [Description("AD")] Ad = 2,
            [Description("BM")] Bm = 10,
            [Description("MDT")] Mdt = 15,
            [Description("BMT")] Bmt = 19,
            [Description("BPT")] Bpt = 20,
            [Description("MDT+")] MdtPlus = 150
        }
    }
}
