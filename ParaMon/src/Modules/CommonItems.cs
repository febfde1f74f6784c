/*
 * Typed containers, each holding one read-only list of parameter entries. The element type is
 * fixed per category. Two containers also carry an integer Preset next to the list.
 */
using System.Collections.Generic;

namespace ParaMon.Modules
{
    public class CommonItems<T>
    {
        /// <summary>
        /// The list reference cannot be replaced, only its contents, and each container starts with
        /// its own empty list.
        /// </summary>
        public List<T> Items { get; } = new List<T>();
    }

    public class FasteningItems : CommonItems<Item>
    {
        public int Preset { get; set; }
    }

    public class AdvancedItems : CommonItems<Item>
    {
        public int Preset { get; set; }
    }

    public class AdvancedPlusItems : CommonItems<Item>
    {
    }

    public class InOutItems : CommonItems<Item>
    {

    }

    public class ScrewCountItems : CommonItems<Item>
    {
    }

    public class ControllerItems : CommonItems<Item>
    {
    }

    public class MultiSeqItems : CommonItems<ItemMs>
    {
    }

    public class ModelItems : CommonItems<ItemModel>
    {
    }

    public class NetworkItems : CommonItems<MultipleItem>
    {
    }

    public class DrvSetItems : CommonItems<MultipleItem>
    {
    }
}
