/*
 * Decodes a fixed 328-byte operation record into read-only properties, and each getter reads its
 * fixed offset from the byte list on demand. Multi-byte numbers are reversed before BitConverter,
 * so on a little-endian machine they are read big-endian. Text fields are ASCII with NULs
 * stripped. The layout is: time 0–19, event 20, job index and name 21–150, screw and step counters
 * 151–158, step name 159–286, step type 287, screw step counters 288–291, barcode 292–323 and
 * event id 324–327.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HCommPro.Resourece;
using Display = System.ComponentModel.DataAnnotations.DisplayAttribute;
// ReSharper disable UnusedAutoPropertyAccessor.Global

namespace HCommPro.Info {
    public class OperInfo {
        private List<byte> Values { get; } = new List<byte>();

        /// <summary>
        /// Builds a zero-filled record of Size bytes with the first byte set to 0xff; that byte is
        /// also the first character of the Time text.
        /// </summary>
        public OperInfo() {
            Values.AddRange(new byte[Size]);
            Values[0] = 0xff;
        }

        /// <summary>
        /// The bytes are used as given, with no length check; a getter whose offset lies past the
        /// end throws, from the list indexer or from BitConverter on a short array.
        /// </summary>
        public OperInfo(IEnumerable<byte> values) {
            Values.AddRange(values);
        }

        public static int Size => 328;

        /// <summary>
        /// Size/16 is 20 with integer division, so the first 20 bytes hold the timestamp text;
        /// Convert.ToDateTime parses it with the current culture and throws FormatException when it
        /// does not parse.
        /// </summary>
        public DateTime Time => Convert.ToDateTime(System.Text.Encoding.ASCII
           .GetString(Values.Take(Size/16).ToArray()).Replace("\0", ""));

        public EventCode Event => (EventCode)Values[20];

        /// <summary>
        /// Example: bytes 0x01 0x02 at offsets 21–22 become 0x0102 = 258.
        /// </summary>
        public int JobIndex => BitConverter.ToUInt16(Values.Skip(21).Take(2).Reverse().ToArray(), 0);

        /// <summary>
        /// Replace strips every NUL, not only trailing padding, so any embedded NUL joins the text
        /// on either side of it.
        /// </summary>
        public string JobName => System.Text.Encoding.ASCII
           .GetString(Values.Skip(23).Take(128).ToArray()).Replace("\0", "");

        public int TotalScrew => BitConverter.ToUInt16(Values.Skip(151).Take(2).Reverse().ToArray(), 0);

        public int Screw => BitConverter.ToUInt16(Values.Skip(153).Take(2).Reverse().ToArray(), 0);

        public int TotalStep => BitConverter.ToUInt16(Values.Skip(155).Take(2).Reverse().ToArray(), 0);

        public int Step => BitConverter.ToUInt16(Values.Skip(157).Take(2).Reverse().ToArray(), 0);

        public string StepName => System.Text.Encoding.ASCII
           .GetString(Values.Skip(159).Take(128).ToArray()).Replace("\0", "");

        public StepInfo.StepType Type => (StepInfo.StepType)Values[287];

        public int ScrewTotalStep => BitConverter.ToUInt16(Values.Skip(288).Take(2).Reverse().ToArray(), 0);

        public int ScrewStep => BitConverter.ToUInt16(Values.Skip(290).Take(2).Reverse().ToArray(), 0);

        public string Barcode => System.Text.Encoding.ASCII
           .GetString(Values.Skip(292).Take(32).ToArray()).Replace("\0", "");

        public uint EventId => BitConverter.ToUInt32(Values.Skip(324).Take(4).Reverse().ToArray(), 0);

        public enum EventCode {
            [Display(Description = "StepInto", ResourceType = typeof(Localization))] StepInto = 0,
            [Display(Description = "FastenOk", ResourceType = typeof(Localization))] FasteningOk = 1,
            [Display(Description = "FastenNg", ResourceType = typeof(Localization))] FasteningNg = 2,
            [Display(Description = "StepOk", ResourceType = typeof(Localization))] StepOk = 3,
            [Display(Description = "StepNg", ResourceType = typeof(Localization))] StepNg = 4,
            [Display(Description = "JobOk", ResourceType = typeof(Localization))] JobOk = 5,
            [Display(Description = "JobNg", ResourceType = typeof(Localization))] JobNg = 6,
            [Display(Description = "JobAbort", ResourceType = typeof(Localization))] JobAbort = 7,
            [Display(Description = "Skip", ResourceType = typeof(Localization))] Skip = 8,
            [Display(Description = "Back", ResourceType = typeof(Localization))] Back = 9,
            [Display(Description = "ResetStep", ResourceType  = typeof(Localization))] ResetStep = 10,
            [Display(Description = "ResetJob", ResourceType = typeof(Localization))] ResetJob = 11,
            [Display(Description = "Error", ResourceType = typeof(Localization))] Error = 255
        }
    }
}
