/*
 * Selection mode that pairs with a table's or folder's OperationTypes or FunctionTypes collection.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum SelectMode
    {
        All,
        None,
        Include,
        Exclude,
    }
}
