/*
 * Treats the item's value as a packed word, with a command field from bit 12, a four-bit field at
 * bits 8–11 and a low byte.
 */
using System;

namespace ParaMon.Modules
{
    public class ItemModel : Item
    {
        public ItemModel()
        {
        }
        public int Model { get; set; }
        public int Step { get; set; }

        public int Command
        {
            get
            {
                // For Value 0x1234, Command reads 1, FirstValue 2 and SecondValue 0x34.
                return ((Convert.ToInt32(Value) >> 12) & 0xff);
            }
            set
            {
                // Only the low four bits of the new command are stored, and bits 0–11 are kept.
                Value = (Convert.ToInt32(Value) & 0x0fff) | ((value & 0x0f) << 12);
            }
        }
        public int FirstValue
        {
            get
            {
                return ((Convert.ToInt32(Value) >> 8) & 0x0f);
            }
            set
            {
                Value = (Convert.ToInt32(Value) & 0xf0ff) | ((value & 0x0f) << 8);
            }
        }
        public int SecondValue
        {
            get
            {
                return (Convert.ToInt32(Value) & 0xff);
            }
            set
            {
                // Bits 8–15 are kept, so Command and FirstValue survive while the low byte is
                // replaced.
                Value = (Convert.ToInt32(Value) & 0xff00) | (value & 0xff);
            }
        }
    }
}
