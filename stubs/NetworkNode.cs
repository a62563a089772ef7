// Stand-in for the NetworkNode class of the larger program's NetworkLayout assembly, which is not here.
// Type only: the library calls no member on it, callers hand it in.

namespace NetworkLayout
{
    /// <summary>
    /// Node of the network layout.
    /// </summary>
    public class NetworkNode
    {
    }
}
