using CommLayer;
using DeviceLayerInterface;
using NetworkLayout;
using Utility;

namespace SecurityInterface
{
    /// <summary>
    /// Pass-through verification for devices without protection. Every overload reports success
    /// synchronously, before returning, so handlers must be attached before calling VerifyPassword
    /// or the result is lost. EndCommunication has no session to close and does nothing.
    /// </summary>
    public class NullOwpStrategy : OwpStrategy
    {
        /// <summary>
        /// Verifies OEM password
        /// </summary>
        /// <param name="password">The password to send to the device.</param>
        /// <param name="profile">The current profile of the device.</param>
        /// <param name="commManager">Initialized Communication manager</param>
        /// <param name="setPassword">Only used when communicating with 750</param>
        /// <param name="node">The network layout node</param>
        public override void VerifyPassword(byte[] password, ApplicationProfile profile, ICommunicationManager commManager, bool setPassword, NetworkNode node)
        {
            //Send a valid password to the calling function.
            this.InvokePasswordVerified(OemProtectionStatus.Success, string.Empty);
        }

        /// <summary>
        /// Verifies OEM password
        /// </summary>
        /// <param name="password">The password to send to the device.</param>
        /// <param name="profile">The current profile of the device.</param>
        /// <param name="commManager">Initialized Communication manager</param>
        /// <param name="setPassword">Only used when communicating with 750</param>
        /// <param name="node">The network layout node</param>
        public override void VerifyPassword(string password, ApplicationProfile profile, ICommunicationManager commManager, bool setPassword, NetworkNode node)
        {
            //Send a valid password to the calling function.
            this.InvokePasswordVerified(OemProtectionStatus.Success, string.Empty);
        }

        /// <summary>
        /// Logs out of the current session
        /// </summary>
        /// <param name="commManager">Communication Manager</param>
        /// <param name="devLayer">Device Layer object</param>
        public override void EndCommunication(ICommunicationManager commManager, IDeviceLayer devLayer)
        {
            //Nothing is needed.
        }
    }
}
