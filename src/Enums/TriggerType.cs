/*
 * Trigger kinds: Unknow is zero, and the other members name the kinds of trigger.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum TriggerType
    {
        Unknow,
        定时触发,
        变量触发,
        字段触发,
        实时触发,
        报警触发,
        变化触发,
        外设触发
    }
}
