// Stands in for ConditionDetail of another assembly, which is not available here; holds only what this library uses.
namespace TALDAREN.Framework.DataPipline.Models
{
    public class ConditionDetail
    {
    }
}
