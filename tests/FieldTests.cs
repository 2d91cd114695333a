/*
 * Tests id generation, full-property cloning and the Equal comparison that skips only Sort for the
 * field models. NewAggregateField returns an identically filled field on every call, so a test can
 * build two and change one property of one. Clone checks compare every public property by
 * reflection, so a newly added property is covered without editing the tests.
 */
using TALDAREN.Unit.DataConfig.Models.Enums;
using Xunit;

namespace TALDAREN.Unit.DataConfig.Models.Tests;

public class FieldTests
{
    /// <summary>
    /// Static so that every field built by NewAggregateField shares one table id and stays equal to
    /// the others.
    /// </summary>
    private static readonly Guid TableId = Guid.NewGuid();

    private static AggregateTableField NewAggregateField() => new()
    {
        Id = "ATF1",
        AggregateTableId = TableId,
        FieldName = "温度",
        RelativeFieldId = "FTF1",
        Formula = "a+b",
        GroupType = GroupType.汇总,
        HandleType = HandleType.求和,
        FieldType = FieldType.数值,
        Sort = 5,
    };

    /// <summary>
    /// NotSame proves a new object was made; a property Clone leaves at its default fails only when
    /// the original holds a different value.
    /// </summary>
    private static void AssertAllPropertiesCopied<T>(T original, T copy) where T : class
    {
        Assert.NotSame(original, copy);
        foreach (var property in typeof(T).GetProperties())
            Assert.Equal(property.GetValue(original), property.GetValue(copy));
    }

    [Fact]
    public void GeneId_GivesThePrefixAndNewHexDigitsOnEveryCall()
    {
        // The prefix must be followed by exactly 32 lowercase hex digits and nothing else.
        Assert.Matches("^ATF[0-9a-f]{32}$", AggregateTableField.GeneId());
        Assert.Matches("^FTF[0-9a-f]{32}$", FilingTableField.GeneId());
        // Two ids from back-to-back calls must differ, which catches a cached or constant suffix.
        Assert.NotEqual(AggregateTableField.GeneId(), AggregateTableField.GeneId());
        Assert.NotEqual(FilingTableField.GeneId(), FilingTableField.GeneId());
    }

    [Fact]
    public void Clone_CopiesEveryProperty()
    {
        var aggregate = NewAggregateField();
        AssertAllPropertiesCopied(aggregate, aggregate.Clone());

        var filing = new FilingTableField
        {
            Id = "FTF1",
            FilingTableId = Guid.NewGuid(),
            FieldName = "压力",
            FieldType = FieldType.文本,
            AssociatedVariable = "var1",
            Formula = "x*2",
            Sort = 3,
        };
        AssertAllPropertiesCopied(filing, filing.Clone());
    }

    [Fact]
    public void Equal_IgnoresSortOnly()
    {
        var field = NewAggregateField();
        var other = NewAggregateField();
        // Sort 5 against 9 is the only difference between the two fields.
        other.Sort = 9;

        Assert.True(field.Equal(other));
        // Comparing with null must return false rather than throw.
        Assert.False(field.Equal(null));
    }

    [Fact]
    public void Equal_IsFalse_WhenAnyOtherPropertyDiffers()
    {
        var field = NewAggregateField();
        // One entry for each compared property except Sort; each is applied to a fresh field, so
        // every check differs in exactly one property.
        Action<AggregateTableField>[] changes =
        {
            f => f.Id = "ATF2",
            f => f.AggregateTableId = Guid.NewGuid(),
            f => f.FieldName = "湿度",
            f => f.RelativeFieldId = "FTF2",
            f => f.Formula = "a-b",
            f => f.GroupType = GroupType.分组,
            f => f.HandleType = HandleType.求平均,
            f => f.FieldType = FieldType.文本,
        };
        foreach (var change in changes)
        {
            var other = NewAggregateField();
            change(other);
            Assert.False(field.Equal(other));
        }
    }
}
