/*
 * Two-valued precondition setting stored on AggregateTable; the first value is the default.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum PreConditionType
    {
        所有,
        任意
    }
}
