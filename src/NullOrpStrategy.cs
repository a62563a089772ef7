using CommLayer;
using DeviceLayerInterface;
using NetworkLayout;
using Utility;

namespace SecurityInterface
{
    /// <summary>
    /// This class represents a password setting strategy for devices that need no password protection.
    /// </summary>
    public class NullOrpStrategy : OrpStrategy
    {
        /// <summary>
        /// Checks to see if the user needs to present any passwords before setting changes.
        /// </summary>
        /// <param name="profile">Profile of the device.</param>
        /// <returns>True if user needs to present password before setting changes, false otherwise</returns>
        public override bool UserNeedToPresentPassword(ApplicationProfile profile)
        {
            // Always false, so callers never prompt for a password before changing settings on an
            // unprotected device. Returning true here would make the user present a password that
            // this strategy never checks, since both SetPassword overloads ignore their arguments.
            return false;
        }

        /// <summary>
        /// Sets password on the device.
        /// </summary>
        /// <param name="accessLevelId">Access Level id</param>
        /// <param name="password">The password in 5 byte array format.</param>
        /// <param name="profile">The active profile of the device.</param>
        /// <param name="node">The network layout node</param>
        public override void SetPassword(byte accessLevelId, byte[] password, ApplicationProfile profile, NetworkNode node)
        {
            //Send a password set event with OemProtectionStatus.Success.
            this.InvokePasswordSet(OemProtectionStatus.Success, string.Empty);
        }

        /// <summary>
        /// Set Password on the device for a specific access level.
        /// </summary>
        /// <param name="accessLevel">AccessLevel</param>
        /// <param name="node">The network layout node</param>
        public override void SetPassword(AccessLevel accessLevel, NetworkNode node)
        {
            //Send a password set event with OemProtectionStatus.Success.
            this.InvokePasswordSet(OemProtectionStatus.Success, string.Empty);
        }
    }
}
