/*
 * Definition of one filing table field: its name and data kind, an associated variable, and
 * formula text. GeneId creates ids with the "FTF" prefix, and Clone copies the field.
 */
using System.ComponentModel.DataAnnotations.Schema;
using TALDAREN.Unit.DataConfig.Models.Enums;

namespace TALDAREN.Unit.DataConfig.Models;

public class FilingTableField
{
    [NotMapped]
    public static readonly string IdPrefix = "FTF";

    public string Id { get; set; }
    public Guid FilingTableId { get; set; }
    public string FieldName { get; set; }
    public FieldType FieldType { get; set; }
    public string AssociatedVariable { get; set; }
    public string Formula { get; set; }

    public int Sort { get; set; }

    /// <summary>
    /// Gives "FTF" followed by 32 hex digits from the Guid's "N" format, 35 characters in all.
    /// </summary>
    public static string GeneId() => IdPrefix + Guid.NewGuid().ToString("N");

    /// <summary>
    /// Copies all seven properties, including Id, so the copy shares the source's identity.
    /// </summary>
    public FilingTableField Clone()
    {
        return new FilingTableField()
        {
            Id = this.Id,
            FieldName = this.FieldName,
            AssociatedVariable = this.AssociatedVariable,
            FieldType = this.FieldType,
            FilingTableId = this.FilingTableId,
            Formula = this.Formula,
            Sort = this.Sort,
        };
    }
}
