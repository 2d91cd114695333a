/*
 * Comparison kinds for filters: Unknow is zero, followed by operators, text and empty checks,
 * relative date ranges, and a custom option.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum AggregateTableConditionType
    {
        Unknow,
        Equal,//等于
        NotEqual,//不等于
        LessThan,//小于
        LessThanOrEqual,//小于等于
        MoreThan,//大于
        MoreThanOrEqual,//大于等于
        包含,
        不包含,
        为空,
        不为空,
        昨天,
        今天,
        近3天内,
        上周 ,
        本周 ,
        上月 ,
        本月,
        自定义,
    }
}
