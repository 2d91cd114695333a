/*
 * Trigger settings for an aggregate table: the trigger kind, an optional effective time, a
 * frequency given as value and unit, and condition data. Peripheral requests are stored only as
 * JSON text in DeviceDataJson.
 */
using TALDAREN.Framework.DataPipline.Models;
using TALDAREN.Unit.DataConfig.Models.Enums;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using TALDAREN.Unit.Peripheral.Models;

namespace TALDAREN.Unit.DataConfig.Models;

public class AggregateTableTrigger
{
    public Int64 Id { get; set; }
    public Guid AggregateTableId { get; set; }
    public TriggerType TriggerType { get; set; }
    public DateTime? EffectiveDateTime { get; set; }
    public int FrequencyValue { get; set; }
    public TimeUnit FrequencyUnit { get; set; }
    public bool MatchAll { get; set; }
    public string Condition { get; set; }
    public ConditionDetail ConditionDetail { get; set; }
    public bool FrequencyCheck { get; set; }

    [NotMapped]
    public List<PeripheralForceRequest> DeviceData
    {
        get
        {
            // Blank JSON yields null, and each read deserializes a new list, so changes to that
            // list last only if it is assigned back.
            if (string.IsNullOrWhiteSpace(DeviceDataJson)) return null;
            return JsonSerializer.Deserialize<List<PeripheralForceRequest>>(DeviceDataJson);
        }
        set
        {
            // Serializing null stores the text "null", and reading that text back gives null
            // again.
            DeviceDataJson = JsonSerializer.Serialize(value);
        }
    }

    public string DeviceDataJson { get; set; }

    /// <summary>
    /// Unlike FilingTableTrigger, IsEnable here is mapped, and it starts as true.
    /// </summary>
    public bool IsEnable { get; set; } = true;
}
