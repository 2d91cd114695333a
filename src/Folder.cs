/*
 * Folder node in a tree, placed by ParentId and Level and ordered by Sort; OperationMode pairs
 * with its FolderOperationType list.
 */
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class Folder
{
    public Guid Id { get; set; }
    public string Name { get; set; }
    public Guid ParentId { get; set; }
    public int Level { get; set; }
    public int Sort { get; set; }
    public DateTime CreateDateTime { get; set; }

    public SelectMode OperationMode { get; set; }
    public ICollection<FolderOperationType> OperationTypes { get; set; }
}
