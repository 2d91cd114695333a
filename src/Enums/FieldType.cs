/*
 * Data kind of a field; Unknow is zero, and three kinds follow.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum FieldType
    {
        Unknow, 数值, 文本, 日期
    }
}
