namespace HCommPro.Info {
    /// <summary>
    /// One input or output port of a job step, as the step editor lists it.
    /// </summary>
    public class FuncInfo {
        public int Index { get; set; }

        public bool State { get; set; }

        public string Name { get; set; }

        public Output.OutputTypes Type { get; set; }
    }
}
