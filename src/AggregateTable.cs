/*
 * Configuration of one aggregate table, placed in a folder and tied to another node through
 * RelativeTableId and RelativeType. OperationMode and FunctionMode pair with the OperationTypes
 * and FunctionTypes collections. The StorageConfig_ fields set retention, which GetRetainDateTime
 * turns into a cutoff time. ExtendedHeaders starts as a one-element array, so Add or Remove
 * through the collection throws NotSupportedException until another collection is assigned.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class AggregateTable
{
    public Guid Id { get; set; }
    public Guid FolderId { get; set; }
    public Guid RelativeTableId { get; set; }
    public NodeType RelativeType { get; set; }

    public string Name { get; set; }

    public int Sort { get; set; }
    public bool Enable { get; set; }

    public DateTime CreateDateTime { get; set; }
    public PreConditionType PreConditionType { get; set; }

    public SelectMode OperationMode { get; set; }
    public ICollection<OperationType> OperationTypes { get; set; }

    public SelectMode FunctionMode { get; set; }
    public ICollection<AggregateTableFunctionType> FunctionTypes { get; set; }

    public bool StorageConfig_EnableClear { get; set; }
    public int StorageConfig_RetentionValue { get; set; }
    public TimeUnit StorageConfig_RetentionUnit { get; set; }
    public bool StorageConfig_BackupBeforeClear { get; set; }
    public string StorageConfig_BackupPath { get; set; } = string.Empty;

    /// <summary>
    /// Moves dateTime back by the retention span, using the Add method that matches the unit; with
    /// RetentionValue 2 and unit 时, time T becomes T minus two hours. A value of zero or less, or a
    /// unit outside the six cases, returns dateTime unchanged.
    /// </summary>
    public DateTime GetRetainDateTime(DateTime dateTime)
    {
        if(StorageConfig_RetentionValue<=0) return dateTime;
        return StorageConfig_RetentionUnit switch
        {
            TimeUnit.秒 => dateTime.AddSeconds(-StorageConfig_RetentionValue),
            TimeUnit.分钟 => dateTime.AddMinutes(-StorageConfig_RetentionValue),
            TimeUnit.时 => dateTime.AddHours(-StorageConfig_RetentionValue),
            TimeUnit.天 => dateTime.AddDays(-StorageConfig_RetentionValue),
            TimeUnit.月 => dateTime.AddMonths(-StorageConfig_RetentionValue),
            TimeUnit.年 => dateTime.AddYears(-StorageConfig_RetentionValue),
            _ => dateTime,
        };
    }

    //额外的列
    public ICollection<string> ExtendedHeaders { get; set; } = new[] { ModelConst.TimeStampName };
}
