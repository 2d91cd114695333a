/*
 * Processing applied to an aggregate field. After Unknow come the grouping functions, marked 分组函数,
 * and then the summary functions, marked 汇总函数, which pairs them with GroupType.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum HandleType
    {
        Unknow,
        //分组函数
        按年,
        按季,
        按月,
        按周,
        按日,
        按时,
        按分,
        按秒,
        相同值为一组,
        自定义分组,
        区间自动分组,
        区间自定义分组,

        //汇总函数
        去重计数,
        记录个数,
        最早时间,
        最晚时间,
        字符串拼接,
        求和,
        求平均,
        最大值,
        最小值,
    }
}
