/*
 * Folder operations; values 1 and 4 use the same names as in OperationType.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums
{
    public enum FolderOperationType
    {
        重命名 = 1,
        删除 = 4,
    }
}
