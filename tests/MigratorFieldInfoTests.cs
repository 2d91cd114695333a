/*
 * Checks that the four constructor arguments land in Id, Name, Type and HandleType in that order,
 * and that two instances built from equal values are equal under Assert.Equal.
 */
using TALDAREN.Unit.DataConfig.Models.Enums;
using Xunit;

namespace TALDAREN.Unit.DataConfig.Models.Tests;

public class MigratorFieldInfoTests
{
    [Fact]
    public void Constructor_PutsIdAndNameInPlace_AndEqualValuesAreEqual()
    {
        var info = new MigratorFieldInfo("ATF1", "温度", FieldType.数值, HandleType.求和);

        Assert.Equal("ATF1", info.Id);
        Assert.Equal("温度", info.Name);
        Assert.Equal(FieldType.数值, info.Type);
        Assert.Equal(HandleType.求和, info.HandleType);
        Assert.Equal(new MigratorFieldInfo("ATF1", "温度", FieldType.数值, HandleType.求和), info);
    }
}
