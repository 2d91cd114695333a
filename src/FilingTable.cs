/*
 * Configuration of one filing table in a folder. Operation and function selection work as they do
 * in AggregateTable. It adds a real-time cache, limited by a count and a time span with its unit,
 * with CacheConfig_ClearCache starting as an empty string. Storage retention and the retain cutoff
 * are computed the same way as for aggregate tables. ExtendedHeaders defaults to a one-element
 * array holding the timestamp column name.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class FilingTable
{
    public Guid Id { get; set; }
    public Guid FolderId { get; set; }

    public string Name { get; set; }

    public int Sort { get; set; }
    public bool Enable { get; set; }

    public SelectMode OperationMode { get; set; }
    public ICollection<OperationType> OperationTypes { get; set; }

    public SelectMode FunctionMode { get; set; }
    public ICollection<FilingTableFunctionType> FunctionTypes { get; set; }

    /// <summary>
    /// The cache settings below belong to the 实时缓存 function of FilingTableFunctionType.
    /// </summary>
    public bool CacheConfig_EnableCache { get; set; } // 实时缓存

    public int CacheConfig_QuantityLimit { get; set; }
    public int CacheConfig_TimeSpanLimit { get; set; }
    public TimeUnit CacheConfig_TimeSpanLimitUnit { get; set; }

    public string CacheConfig_ClearCache { get; set; } = string.Empty;

    public bool StorageConfig_EnableClear { get; set; } // 储存设置
    public int StorageConfig_RetentionValue { get; set; }
    public TimeUnit StorageConfig_RetentionUnit { get; set; }
    public bool StorageConfig_BackupBeforeClear { get; set; }
    public string StorageConfig_BackupPath { get; set; } = string.Empty;

    /// <summary>
    /// Moves dateTime back by the retention span; with value 1 and unit 月, AddMonths clamps the
    /// day, so a 31st becomes the last day of the month before. Values of zero or less, and unknown
    /// units, return the input unchanged.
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

    public DateTime CreateDateTime { get; set; }
}
