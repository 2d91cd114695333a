/*
 * Kinds of tree node; AggregateTable.RelativeType holds one of these values.
 */
namespace TALDAREN.Unit.DataConfig.Models.Enums;

public enum NodeType
{
    Unknow,
    Folder,
    FilingTable,
    AggregateTable
}
