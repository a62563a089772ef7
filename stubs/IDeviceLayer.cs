// Stand-in for the IDeviceLayer interface of the larger program's DeviceLayerInterface assembly, which is not here.
// Type only: the library calls no member on it, callers hand it in.

namespace DeviceLayerInterface
{
    /// <summary>
    /// Device layer that holds the session with a device.
    /// </summary>
    public interface IDeviceLayer
    {
    }
}
