/*
 * Function kinds of an aggregate table; it has no value 1, unlike FilingTableFunctionType.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum AggregateTableFunctionType
    {
        储存设置 = 2,
        聚合触发 = 3,
        字段配置 = 4
    }
}
