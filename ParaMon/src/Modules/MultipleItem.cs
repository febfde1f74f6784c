/*
 * Holds several raw integers with parallel addresses and exposes them as IPv4, text, two-digit,
 * MAC or scaled numeric forms. Each setter rewrites Values in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace ParaMon.Modules
{
    public class MultipleItem
    {
        /// <summary>
        /// Both arrays get length count, and every formatted view indexes into Values.
        /// </summary>
        public MultipleItem(int count)
        {
            Values = new int[count];
            Address = new int[count];
        }

        public int[] Values { get; set; }
        public int[] Address { get; set; }

        public int DecimalPlace { get; set; }
        public int BlockSize { get; set; } = 1;
        public string Ipv4Value
        {
            get
            {
                return string.Join(".", Values);
            }
            set
            {
                string[] splited = value.Split('.');

                // More dot-separated parts than Values slots leaves Values unchanged. Fewer parts
                // fill only the leading slots.
                if (splited.Length > Values.Length) return;

                for (int i = 0; i < splited.Length; i++)
                {
                    Values[i] = Convert.ToInt32(splited[i]);
                }
            }
        }
        public string TextValue
        {
            get
            {
                string value = string.Empty;

                foreach (int val in Values)
                {
                    // Each value yields BlockSize bytes, most significant first, and zero bytes
                    // are skipped. With BlockSize 2, 0x4142 reads "AB".
                    for (int i = BlockSize - 1; i >= 0; i--)
                    {
                        char tmp = Convert.ToChar((val >> (8 * i)) & 0x0ff);

                        if (tmp == 0) continue;

                        value += tmp;
                    }
                }

                return value;
            }
            set
            {
                char[] charValue = value.ToCharArray();

                // Text longer than Values.Length × BlockSize is ignored without clearing anything.
                if (charValue.Length > Values.Length * BlockSize) return;

                int index = charValue.Length / BlockSize;
                int remain = charValue.Length % BlockSize;

                for (int i = 0; i < Values.Length; i++)
                {
                    Values[i] = 0;
                }

                for (int x = 0; x < index; x++)
                {
                    for (int y = 0; y < BlockSize; y++)
                    {
                        // Full blocks are packed big-endian, so with BlockSize 2, "AB" becomes
                        // 0x4142.
                        Values[x] = Values[x] | (charValue[x * BlockSize + y] << (8 * (BlockSize - y - 1)));
                    }
                }

                // A trailing partial block goes into the next slot. For "ABC" with BlockSize 2,
                // Values[1] becomes 0x4300, which reads back as "C".
                for (int i = 0; i < remain; i++)
                {
                    Values[index] = (charValue[charValue.Length - i - 1] << (8 * (i + 1)));
                }
            }
        }
        public string IntTextValue
        {
            get
            {
                // Each value is padded to at least two digits, so {3, 12} reads "0312".
                return string.Join("", Values.Select(x => string.Format("{0:D2}", x)));
            }
            set
            {
                // Splits the text into two-character chunks, so "0312" becomes {"03", "12"}, and
                // each chunk is parsed into its slot. Slots past the last chunk are kept.
                List<string> val = value
                    .Select((c, index) => new { c, index })
                    .GroupBy(x => x.index / 2)
                    .Select(group => group.Select(element => element.c))
                    .Select(chars => new string(chars.ToArray()))
                    .ToList();

                if (val.Count > Values.Length) return;

                for (int i = 0; i < val.Count; i++)
                {
                    Values[i] = Convert.ToInt32(val[i]);
                }
            }
        }
        public string MacValue
        {
            get
            {
                // Needs at least six Values and prints each one as two uppercase hex digits.
                return string.Format("{0:X2}:{1:X2}:{2:X2}:{3:X2}:{4:X2}:{5:X2}", Values[0], Values[1], Values[2], Values[3], Values[4], Values[5]);
            }
            set
            {
                string[] splited = value.Split(':');

                // Any count other than six colon-separated parts is ignored. The parts are parsed
                // as base-16.
                if (splited.Length != 6) return;

                for (int i = 0; i < splited.Length; i++)
                {
                    Values[i] = Convert.ToInt32(splited[i], 16);
                }
            }
        }

        public int MacIntValue
        {
            get
            {
                // Combines the low nibble of Values[3] with Values[4] and Values[5] into a 20-bit
                // number.
                return ((Values[3] & 0xf) << 16) | (Values[4] << 8) | Values[5];
            }
            set
            {
                Values[0] = 0x08;
                Values[1] = 0xED;
                Values[2] = 0x02;
                // Bit 0x80 is forced on. For 0x12345 this gives Values[3]=0x81, [4]=0x23 and
                // [5]=0x45, and the getter returns 0x12345.
                Values[3] = (0x80 | ((value >> 16) & 0x0f));
                Values[4] = (value >> 8) & 0xff;
                Values[5] = value & 0xff;
            }
        }

        public double IntValue
        {
            // Same decimal scaling as Item.Value, applied only to Values[0].
            get { return Values[0] / Math.Pow(10, DecimalPlace); }
            set { Values[0] = Convert.ToInt32(value * Math.Pow(10, DecimalPlace)); }
        }
    }
}
