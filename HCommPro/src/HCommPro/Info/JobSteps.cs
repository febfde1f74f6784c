using System;
using System.Collections.Generic;
using System.Linq;

namespace HCommPro.Info {
    // The job steps beside Fastening and Input (StepInfo.cs); 4096 bytes each, values little-endian.

    internal static class StepValues {
        /// <summary>
        /// BitConverter reads in the host's byte order. That matches the little-endian step layout
        /// only on a little-endian host. Fewer than 4 bytes at offset make it throw.
        /// </summary>
        public static int GetInt(this List<byte> values, int offset) =>
            BitConverter.ToInt32(values.Skip(offset).Take(4).ToArray(), 0);

        /// <summary>
        /// Overwrites in place and never grows the list, so offset + 3 must already lie inside the
        /// step.
        /// </summary>
        public static void SetInt(this List<byte> values, int offset, int value) {
            var bytes = BitConverter.GetBytes(value);
            for(var i = 0; i < 4; i++)
                values[offset + i] = bytes[i];
        }

        /// <summary>
        /// Only size bytes are read, and the text ends at the first NUL. A field that fills all
        /// size bytes comes back whole, with no terminator needed.
        /// </summary>
        public static string GetText(this List<byte> values, int offset, int size) =>
            System.Text.Encoding.ASCII.GetString(values.Skip(offset).Take(size).ToArray()).Split('\0').First();

        /// <summary>
        /// Longer text is cut to size bytes and shorter text is padded with NULs. Null clears the
        /// field. Characters outside ASCII are stored as '?'.
        /// </summary>
        public static void SetText(this List<byte> values, int offset, int size, string text) {
            var bytes = System.Text.Encoding.ASCII.GetBytes(text ?? string.Empty);
            for(var i = 0; i < size; i++)
                values[offset + i] = i < bytes.Length ? bytes[i] : (byte)0;
        }
    }

    public class Output : StepInfo {
        public const int Port = 16;
        /// <summary>
        /// Comes after the 16 port states and the 16 port types, one value each.
        /// </summary>
        private const int DurationOffset = HeaderSize + ValueSize * Port * 2;

        public Output(IEnumerable<byte> values)
            : base(values) {
        }

        /// <summary>State of the port.</summary>
        public bool this[int index] {
            // Index 0..15 is not checked, and 16 would reach the type table. Any nonzero value
            // reads as on; writing stores 1 or 0.
            get => Values.GetInt(HeaderSize + ValueSize * index) != 0;
            set => Values.SetInt(HeaderSize + ValueSize * index, value ? 1 : 0);
        }

        /// <summary>Type of the port.</summary>
        public OutputTypes this[float index] {
            // This float overload selects the type table. The index is truncated, so 2.7f
            // addresses port 2.
            get => (OutputTypes)Values.GetInt(HeaderSize + ValueSize * (Port + (int)index));
            set => Values.SetInt(HeaderSize + ValueSize * (Port + (int)index), (int)value);
        }

        /// <summary>Pulse length (ms).</summary>
        public int Duration {
            get => Values.GetInt(DurationOffset);
            set => Values.SetInt(DurationOffset, value);
        }

        public enum OutputTypes {
            None = 0,
            Pulse = 1,
            Level = 2
        }
    }

    public class Delay : StepInfo {
        private const int TextSize = 128;
        /// <summary>
        /// Layout after the header is type, time, unit, then three message lines of 128 bytes (384
        /// in all). Barcode, barcode type, start and end follow.
        /// </summary>
        private const int TypeOffset = HeaderSize;
        private const int TimeOffset = TypeOffset + ValueSize;
        private const int UnitOffset = TimeOffset + ValueSize;
        private const int MessageOffset = UnitOffset + ValueSize;
        private const int BarcodeOffset = MessageOffset + TextSize * 3;
        private const int BarcodeTypeOffset = BarcodeOffset + TextSize;
        private const int StartOffset = BarcodeTypeOffset + ValueSize;
        private const int EndOffset = StartOffset + ValueSize;

        public Delay(IEnumerable<byte> values)
            : base(values) {
        }

        public DelayTypes DelayType {
            get => (DelayTypes)Values.GetInt(TypeOffset);
            set => Values.SetInt(TypeOffset, (int)value);
        }

        public int Time {
            get => Values.GetInt(TimeOffset);
            set => Values.SetInt(TimeOffset, value);
        }

        public DelayTimeUnitTypes Unit {
            get => (DelayTimeUnitTypes)Values.GetInt(UnitOffset);
            set => Values.SetInt(UnitOffset, (int)value);
        }

        /// <summary>Message line 0..2.</summary>
        public string this[int index] {
            get => Values.GetText(MessageOffset + TextSize * index, TextSize);
            set => Values.SetText(MessageOffset + TextSize * index, TextSize, value);
        }

        public string Barcode {
            get => Values.GetText(BarcodeOffset, TextSize);
            set => Values.SetText(BarcodeOffset, TextSize, value);
        }

        public DelayBarcodeTypes BarcodeType {
            get => (DelayBarcodeTypes)Values.GetInt(BarcodeTypeOffset);
            set => Values.SetInt(BarcodeTypeOffset, (int)value);
        }

        /// <summary>First character of the barcode compared (Range).</summary>
        public int Start {
            get => Values.GetInt(StartOffset);
            set => Values.SetInt(StartOffset, value);
        }

        public int End {
            get => Values.GetInt(EndOffset);
            set => Values.SetInt(EndOffset, value);
        }

        public enum DelayTypes {
            Time = 0,
            Message = 1,
            Barcode = 2
        }

        public enum DelayTimeUnitTypes {
            Millisecond = 0,
            Second = 1,
            Minute = 2
        }

        public enum DelayBarcodeTypes {
            Whole = 0,
            Range = 1
        }
    }

    public class Message : StepInfo {
        private const int TextSize = 128;
        private const int ImagePathSize = 256;
        /// <summary>
        /// The image name follows the three 128-byte lines, 384 bytes past the header.
        /// </summary>
        private const int ImageOffset = HeaderSize + TextSize * 3;

        public Message(IEnumerable<byte> values)
            : base(values) {
        }

        /// <summary>Message line 0..2.</summary>
        public string this[int index] {
            // Index is not checked: 3 would write into the image name.
            get => Values.GetText(HeaderSize + TextSize * index, TextSize);
            set => Values.SetText(HeaderSize + TextSize * index, TextSize, value);
        }

        public string ImageName {
            get => Values.GetText(ImageOffset, ImagePathSize);
            set => Values.SetText(ImageOffset, ImagePathSize, value);
        }
    }
}
