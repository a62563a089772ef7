// Stand-in for the AccessLevel class of the larger program's Utility assembly, which is not here.
// Type only: the library calls no member on it, callers hand it in.

namespace Utility
{
    /// <summary>
    /// Access level of a device.
    /// </summary>
    public class AccessLevel
    {
    }
}
