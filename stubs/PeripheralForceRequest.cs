// Stands in for PeripheralForceRequest of another assembly, which is not available here; holds only what this library uses.
namespace TALDAREN.Unit.Peripheral.Models
{
    public class PeripheralForceRequest
    {
    }
}
