// Stand-in for the ICommunicationManager interface of the larger program's CommLayer assembly, which is not here.
// Type only: the library calls no member on it, callers hand it in.

namespace CommLayer
{
    /// <summary>
    /// Communication manager that carries commands to a device.
    /// </summary>
    public interface ICommunicationManager
    {
    }
}
