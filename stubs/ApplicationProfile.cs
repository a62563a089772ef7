// Stand-in for the ApplicationProfile class of the larger program's DeviceLayerInterface assembly, which is not here.
// Type only: the library calls no member on it, callers hand it in.

namespace DeviceLayerInterface
{
    /// <summary>
    /// Profile of a device.
    /// </summary>
    public class ApplicationProfile
    {
    }
}
