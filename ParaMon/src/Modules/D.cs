/*
 * Declares a callback carrying address and value arrays and an optional slow flag.
 */
namespace ParaMon.Modules {
    public delegate void ChangedValueDelegate(ushort[] addr, ushort[] value, bool slow = false);
}
