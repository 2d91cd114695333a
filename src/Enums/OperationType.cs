/*
 * Numbered operations allowed on tables, selected through the OperationTypes collections.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum OperationType
    {
        重命名 = 1,
        编辑 = 2,
        创建副本 = 3,
        删除 = 4,
        启用 = 5,
        停用 = 6,
        数据备份 = 7,
        数据清除 = 8,
    }
}
