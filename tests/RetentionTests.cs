/*
 * Tests the retention cutoff of both table models through one helper, so each case must give the
 * same time for an aggregate and a filing table. A value of 3 is taken off Now in the given unit,
 * while a value of zero or below, or a unit outside the enum, gives Now unchanged.
 */
using System.Globalization;
using TALDAREN.Framework.DataPipline.Models;
using Xunit;

namespace TALDAREN.Unit.DataConfig.Models.Tests;

public class RetentionTests
{
    /// <summary>
    /// Noon on the 10th keeps every 3-unit step on a real date, for example 3 月 back lands on
    /// 2025-12-10 with no day-of-month clamping.
    /// </summary>
    private static readonly DateTime Now = new(2026, 3, 10, 12, 0, 0);

    private static void AssertBothTables(int value, TimeUnit unit, DateTime expected)
    {
        var aggregate = new AggregateTable { StorageConfig_RetentionValue = value, StorageConfig_RetentionUnit = unit };
        var filing = new FilingTable { StorageConfig_RetentionValue = value, StorageConfig_RetentionUnit = unit };
        Assert.Equal(expected, aggregate.GetRetainDateTime(Now));
        Assert.Equal(expected, filing.GetRetainDateTime(Now));
    }

    [Theory]
    [InlineData(TimeUnit.秒, "2026-03-10 11:59:57")]
    [InlineData(TimeUnit.分钟, "2026-03-10 11:57:00")]
    [InlineData(TimeUnit.时, "2026-03-10 09:00:00")]
    [InlineData(TimeUnit.天, "2026-03-07 12:00:00")]
    [InlineData(TimeUnit.月, "2025-12-10 12:00:00")]
    [InlineData(TimeUnit.年, "2023-03-10 12:00:00")]
    public void GetRetainDateTime_TakesTheValueOfTheUnitOff(TimeUnit unit, string expected)
    {
        // Times are parsed with the invariant culture so the expected strings read the same on any
        // machine.
        AssertBothTables(3, unit, DateTime.Parse(expected, CultureInfo.InvariantCulture));
    }

    /// <summary>
    /// A negative value also returns Now instead of moving the cutoff past it; (TimeUnit)99 is not
    /// among the declared members.
    /// </summary>
    [Theory]
    [InlineData(0, TimeUnit.天)]
    [InlineData(-2, TimeUnit.天)]
    [InlineData(3, (TimeUnit)99)]
    public void GetRetainDateTime_GivesTheTimeBack_ForNoValueOrAnUnlistedUnit(int value, TimeUnit unit)
    {
        AssertBothTables(value, unit, Now);
    }
}
