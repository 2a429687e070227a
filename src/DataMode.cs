/*
 * Whether a window is adding a record, editing one, or neither.
 */
namespace DrugStore
{
    public enum DataMode
    {
        New,
        Edit,
        None
    }
}
