using System;
using DeviceLayerInterface;
using NetworkLayout;
using Utility;

namespace SecurityInterface
{
    /// <summary>
    /// The password setting portion of OEM Protection.
    /// </summary>
    public interface IOrpStrategy
    {
        #region Methods

        /// <summary>
        /// Indicates if the user must present a password to change settings.
        /// </summary>
        /// <param name="profile">Profile of the device.</param>
        /// <returns>True if the user must present a password before setting changes, false otherwise.</returns>
        bool UserNeedToPresentPassword(ApplicationProfile profile);

        /// <summary>
        /// Sets password on the device.
        /// </summary>
        /// <param name="accessLevelId">Access Level ID.</param>
        /// <param name="password">The password in 5 byte array format.</param>
        /// <param name="profile">The active profile of the device.</param>
        /// <param name="node">The network layout node</param>
        void SetPassword(byte accessLevelId, byte[] password, ApplicationProfile profile, NetworkNode node);

        /// <summary>
        /// Sets password on the device.
        /// </summary>
        /// <param name="accessLevel">Access Level.</param>
        /// <param name="node">The network layout node</param>
        void SetPassword(AccessLevel accessLevel, NetworkNode node);

        #endregion

        #region Events

        /// <summary>
        /// This event is fired when the set password command has completed.
        /// </summary>
        event EventHandler<OemProtectionEventArgs> PasswordSet;

        #endregion
    }
}
