/*
 * Holds one record of integer and double values plus a jagged array of raw samples, as a struct of
 * settable properties with no logic.
 */
using System.Xml.Serialization;

namespace ParaMon.Modules.MD
{
    /// <summary>
    /// Copying a GraphResult copies every field, but RawData copies only the array reference, so
    /// both copies share the same samples.
    /// </summary>
    public struct GraphResult
    {
        public int No { set; get; }
        public string Time { set; get; }
        public int Ch1 { set; get; }
        public int Ch2 { set; get; }
        public int Sampling { set; get; }
        public int Option { set; get; }
        public int Count { set; get; }
        public int FTime { set; get; }
        public double TTorque { set; get; }
        public double CTorque { set; get; }
        public int Speed { set; get; }
        public int A1 { set; get; }
        public int A2 { set; get; }
        public int SnugAngle { set; get; }
        public int Error { set; get; }
        public int Screws { set; get; }
        public int Result { set; get; }
        /// <summary>
        /// Null by default; the inner arrays may differ in length.
        /// </summary>
        public double[][] RawData { set; get; }

    }

}
