/*
 * Splits an item's value in decimal: the thousands give Command, and the last three digits give
 * StepValue.
 */
namespace ParaMon.Modules
{
    public class ItemMs : Item
    {
        public ItemMs()
        {
        }

        public string Ms { get; set; }

        public int Step { get; set; }

        public int Command
        {
            get { return (int)(Value) / 1000; }
            // Set this before StepValue, because it replaces the whole value and zeroes the step.
            set { Value = value * 1000; }
        }
        public int StepValue
        {
            get { return (int)(Value) % 1000; }
            set { Value = Value - (Value % 1000) + value; }
        }
    }
}
