/*
 * Holds one record of a mode, step number and command as text plus an integer parameter, each set
 * by the constructor and readable and writable through its matching property.
 */
namespace ParaMon.Modules.MD
{
    public class MSRecord
    {
        /// <summary>
        /// Stores the arguments as given with no checks, so null strings pass through unchanged.
        /// </summary>
        public MSRecord(string mode, string stepNo, string command, int parameter)
        {
            this.mode = mode;
            this.stepNo = stepNo;
            this.command = command;
            this.parameter = parameter;
        }

        private string mode;

        public string Mode
        {
            get
            { return mode; }
            set
            { mode = value; }
        }

        /// <summary>
        /// Kept as text, so step numbers are never parsed or compared numerically here.
        /// </summary>
        private string stepNo;

        public string StepNo
        {
            get
            { return stepNo; }
            set
            { stepNo = value; }
        }

        private string command;

        public string Command
        {
            get
            { return command; }
            set
            { command = value; }
        }

        private int parameter;

        public int Parameter
        {
            get
            { return parameter; }
            set
            { parameter = value; }
        }

    }
}
