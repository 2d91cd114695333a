/*
 * Tests the DeviceData property of both trigger types, which is kept as JSON text in
 * DeviceDataJson. The types are created by reflection and used through dynamic, so one test body
 * covers both.
 */
using TALDAREN.Unit.Peripheral.Models;
using Xunit;

namespace TALDAREN.Unit.DataConfig.Models.Tests;

public class TriggerTests
{
    [Theory]
    [InlineData(typeof(AggregateTableTrigger))]
    [InlineData(typeof(FilingTableTrigger))]
    public void DeviceData_IsWrittenAsJson_AndReadAsANewList(Type triggerType)
    {
        dynamic trigger = Activator.CreateInstance(triggerType);
        trigger.DeviceData = new List<PeripheralForceRequest> { new(), new() };

        // Two empty requests are written as JSON with no spaces.
        Assert.Equal("[{},{}]", (string)trigger.DeviceDataJson);
        List<PeripheralForceRequest> first = trigger.DeviceData;
        List<PeripheralForceRequest> second = trigger.DeviceData;
        Assert.Equal(2, first.Count);
        // Distinct lists show that each read deserializes anew instead of returning a cached list.
        Assert.NotSame(first, second);
    }

    [Theory]
    [InlineData(typeof(AggregateTableTrigger))]
    [InlineData(typeof(FilingTableTrigger))]
    public void DeviceData_ReadsAsNull_ForBlankJsonAndAfterSettingNull(Type triggerType)
    {
        dynamic trigger = Activator.CreateInstance(triggerType);
        // Whitespace-only JSON reads as null instead of throwing.
        trigger.DeviceDataJson = "  ";
        Assert.Null(trigger.DeviceData);

        trigger.DeviceData = null;
        // Setting null stores the JSON text null rather than an empty string, and it reads back as
        // null.
        Assert.Equal("null", (string)trigger.DeviceDataJson);
        Assert.Null(trigger.DeviceData);
    }
}
