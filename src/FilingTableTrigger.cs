/*
 * Trigger settings for a filing table: trigger kind, effective time, frequency, condition data,
 * alarm point ids and variable names. Unlike AggregateTableTrigger, EffectiveDateTime here cannot
 * be null. Peripheral requests are persisted only as the JSON text in DeviceDataJson.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using TALDAREN.Unit.Peripheral.Models;

namespace TALDAREN.Unit.DataConfig.Models;

public class FilingTableTrigger
{
    public Int64 Id { get; set; }
    public Guid FilingTableId { get; set; }
    public TriggerType TriggerType { get; set; }
    public DateTime EffectiveDateTime { get; set; }
    public int FrequencyValue { get; set; }
    public TimeUnit FrequencyUnit { get; set; }
    public bool MatchAll { get; set; }
    public string Condition { get; set; }

    public ConditionDetail ConditionDetail { get; set; }

    public bool FrequencyCheck { get; set; }

    public ICollection<Guid> AlarmPointIds { get; set; }

    /// <summary>
    /// Not mapped, so IsEnable is not stored, and every loaded instance starts with true.
    /// </summary>
    [NotMapped]
    public bool IsEnable { get; set; } = true;

    public IList<string> Variables { get; set; }

    [NotMapped]
    public List<PeripheralForceRequest> DeviceData
    {
        get
        {
            // Whitespace or missing JSON gives null, and every read returns a freshly deserialized
            // list.
            if (string.IsNullOrWhiteSpace(DeviceDataJson)) return null;
            return JsonSerializer.Deserialize<List<PeripheralForceRequest>>(DeviceDataJson);
        }
        set
        {
            // A null value is stored as the JSON text "null", which reads back as null.
            DeviceDataJson = JsonSerializer.Serialize(value);
        }
    }

    public string DeviceDataJson { get; set; }
}
