using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace HCommPro.Info {
    /// <summary>
    /// The controller's own information (InformationReply body: 10 bytes serial, 10 bytes version, ASCII).
    /// </summary>
    public class SystemInfo {
        private const int SerialSize = 10;
        private const int VersionSize = 10;

        public string Serial { get; private set; } = string.Empty;

        public string Version { get; private set; } = string.Empty;

        /// <summary>
        /// Bytes after the first 20 are ignored, and a shorter body yields a shorter or empty
        /// Version. NULs are removed wherever they appear.
        /// </summary>
        public void SetValues(IEnumerable<byte> values) {
            var bytes = values.ToArray();
            Serial = Encoding.ASCII.GetString(bytes.Take(SerialSize).ToArray()).Replace("\0", "");
            Version = Encoding.ASCII.GetString(bytes.Skip(SerialSize).Take(VersionSize).ToArray()).Replace("\0", "");
        }
    }
}
