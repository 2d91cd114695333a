/*
 * One filter condition on an aggregate table field, keyed by a string field Id that matches
 * AggregateTableField.Id, with ConditionType choosing the comparison.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class AggregateTableFilter
{
    public Int64 Id { get; set; }
    public Guid AggregateTableId { get; set; }
    public string AggregateTableFieldId { get; set; }
    public AggregateTableConditionType ConditionType { get; set; }
    public string Content { get; set; }
    public int CustomValue { get; set; }
    public TimeUnit CustomUnit { get; set; }

    public FieldType FieldType { get; set; }
}
