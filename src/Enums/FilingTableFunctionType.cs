/*
 * Function kinds of a filing table, numbered 1 to 4; value 2 shares its name with
 * AggregateTableFunctionType.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum FilingTableFunctionType
    {
        实时缓存 = 1,
        储存设置 = 2,
        归档触发 = 3,
        字段设置 = 4
    }
}
