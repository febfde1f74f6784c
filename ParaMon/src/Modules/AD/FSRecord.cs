/*
 * Holds one named numeric parameter with its Min and Max bounds, keyed by preset and parameter
 * numbers; nothing here keeps Value within those bounds.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using System.Windows.Forms;

namespace ParaMon.Modules.AD
{
    public class FSRecord
    {
        public FSRecord(string groupNo, string paramNo, string name, double val, double min, double max)
        {
            // The groupNo argument is stored as PresetNo.
            PresetNo = groupNo;
            ParamNo = paramNo;
            Name = name;
            Value = val;
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Leaves the strings null and the numbers zero until the properties are set.
        /// </summary>
        public FSRecord()
        {                        
        }

        public string PresetNo { get; set; }
        public string ParamNo { get; set; }
        public string Name { get; set; }
        public double Value { get; set; }
        public double Min { get; set; }
        public double Max { get; set; }
    }
}
