/*
 * Definition of one field of an aggregate table, linked by the Guid AggregateTableId and by a
 * string RelativeFieldId. GroupType and HandleType set how the field is grouped or summarised, and
 * Formula holds its expression text. GeneId builds new string ids, and Clone and Equal copy and
 * compare field settings.
 */
using System.ComponentModel.DataAnnotations.Schema;
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class AggregateTableField
{
    [NotMapped]
    public static readonly string IdPrefix = "ATF";

    public string Id { get; set; }
    public Guid AggregateTableId { get; set; }
    public string FieldName { get; set; }
    public string RelativeFieldId { get; set; }
    public string Formula { get; set; }

    public GroupType GroupType { get; set; }

    public HandleType HandleType { get; set; }

    public FieldType FieldType { get; set; }

    public int Sort { get; set; }

    /// <summary>
    /// Builds "ATF" plus a Guid in "N" format, which is 32 hex digits with no hyphens, so each id
    /// is 35 characters long.
    /// </summary>
    public static string GeneId() => IdPrefix + Guid.NewGuid().ToString("N");

    /// <summary>
    /// Shallow copy of all eight properties, including Id, so the copy keeps the source's identity
    /// until a new Id is assigned.
    /// </summary>
    public AggregateTableField Clone()
    {
        return new AggregateTableField()
        {
            Sort = this.Sort,
            Formula = this.Formula,
            AggregateTableId = this.AggregateTableId,
            FieldName = this.FieldName,
            FieldType = this.FieldType,
            GroupType = this.GroupType,
            HandleType = this.HandleType,
            Id = this.Id,
            RelativeFieldId = this.RelativeFieldId,
        };
    }

    /// <summary>
    /// Returns false for null and otherwise compares every property except Sort, so two fields that
    /// differ only in order still count as equal.
    /// </summary>
    public bool Equal(AggregateTableField aggregateTableField)
    {
        if(aggregateTableField == null) return false;
        return Id == aggregateTableField.Id && FieldName == aggregateTableField.FieldName
            && FieldType == aggregateTableField.FieldType && GroupType == aggregateTableField.GroupType
            && HandleType == aggregateTableField.HandleType && Formula == aggregateTableField.Formula
            && AggregateTableId == aggregateTableField.AggregateTableId && RelativeFieldId == aggregateTableField.RelativeFieldId;
    }
}
