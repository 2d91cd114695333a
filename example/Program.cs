/*
 * Runs six labelled console checks, J1 to J6, against the data-config models with a fixed clock so
 * every printed value is reproducible: retention cutoffs, generated field ids, cloning,
 * Sort-insensitive equality, the device-data JSON round trip and a migrated field record compared
 * with a copy built from the same values.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;
using TALDAREN.Unit.Peripheral.Models;

var now = new DateTime(2026, 3, 10, 12, 0, 0);
var aggregate = new AggregateTable { StorageConfig_RetentionValue = 3, StorageConfig_RetentionUnit = TimeUnit.天 };
var filing = new FilingTable { StorageConfig_RetentionValue = 2, StorageConfig_RetentionUnit = TimeUnit.时 };
// With the fixed clock, 3 天 gives 2026-03-07T12:00:00 and 2 时 gives 2026-03-10T10:00:00, one unit
// per step as in the retention tests.
Console.WriteLine($"J1 retention cutoff: 3 天 before {now:s} is {aggregate.GetRetainDateTime(now):s}; 2 时 before is {filing.GetRetainDateTime(now):s}");

// Each call yields a fresh id, so running the demo twice prints different values.
Console.WriteLine($"J2 new field ids: {AggregateTableField.GeneId()} {FilingTableField.GeneId()}");

var field = new AggregateTableField { Id = AggregateTableField.GeneId(), FieldName = "温度", HandleType = HandleType.求和, Sort = 1 };
var copy = field.Clone();
Console.WriteLine($"J3 copy: {copy.Id} {copy.FieldName} {copy.HandleType}, same object: {ReferenceEquals(field, copy)}");

copy.Sort = 2;
// The first check prints True because Sort is the only property Equal skips; the second prints
// False because the name differs.
Console.WriteLine($"J4 equal with another Sort: {field.Equal(copy)}; with another name: {field.Equal(new AggregateTableField { Id = field.Id, FieldName = "湿度" })}");

var trigger = new FilingTableTrigger { DeviceData = new List<PeripheralForceRequest> { new() } };
// One empty request is written as [{}], so the count read back is 1.
Console.WriteLine($"J5 device data JSON: {trigger.DeviceDataJson}, read back {trigger.DeviceData.Count} item(s)");

var info = new MigratorFieldInfo("FTF1", "压力", FieldType.数值, HandleType.最大值);
Console.WriteLine($"J6 migrated field: {info}, equal to a copy: {info == new MigratorFieldInfo("FTF1", "压力", FieldType.数值, HandleType.最大值)}");
