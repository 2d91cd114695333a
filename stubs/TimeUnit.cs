// Stands in for TimeUnit of another assembly, which is not available here; holds only what this library uses.
namespace TALDAREN.Framework.DataPipline.Models
{
    public enum TimeUnit
    {
        秒,
        分钟,
        时,
        天,
        月,
        年
    }
}
