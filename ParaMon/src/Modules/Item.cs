/*
 * Represents one parameter as three raw integers (current, minimum, maximum) with decimal-scaled
 * views over them.
 */
using System;

namespace ParaMon.Modules
{
    public class Item
    {
        public Item()
        {
            // The raw maximum starts at 65535, so with DecimalPlace 0 Max reads 65535.
            Values[0] = 0;
            Values[1] = 0;
            Values[2] = 65535;
        }

        public double Value
        {
            // Divides by 10^DecimalPlace, so raw 25 with DecimalPlace 1 reads 2.5. The setter
            // multiplies back, and Convert.ToInt32 rounds to an integer.
            get { return Values[0] / Math.Pow(10, DecimalPlace); }
            set { Values[0] = Convert.ToInt32(value * Math.Pow(10, DecimalPlace)); }
        }

        public double Min
        {
            get { return Values[1] / Math.Pow(10, DecimalPlace); }
            set { Values[1] = Convert.ToInt32(value * Math.Pow(10, DecimalPlace)); }
        }

        public double Max
        {
            get { return Values[2] / Math.Pow(10, DecimalPlace); }
            set { Values[2] = Convert.ToInt32(value * Math.Pow(10, DecimalPlace)); }
        }

        public int Address { get; set; }

        /// <summary>
        /// Changing this changes how all three raw values are read, without converting them.
        /// </summary>
        public int DecimalPlace { get; set; }
        public int[] Values { get; } = new int[3];
    }
}
