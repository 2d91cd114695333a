/*
 * Role of an aggregate field; Unknow is zero, and two roles follow.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum GroupType
    {
        Unknow,
        分组,
        汇总
    }
}
