using System;
using CommLayer;
using DeviceLayerInterface;
using NetworkLayout;
using Utility;

namespace SecurityInterface
{
    /// <summary>
    /// This class provides the password setting portion of OEM Protection.
    /// </summary>
    public abstract class OrpStrategy : IOrpStrategy
    {
        #region Methods

        /// <summary>
        /// Indicates if the user must present a password to change settings in the 750.
        /// </summary>
        /// <param name="profile">Profile of the device.</param>
        /// <returns>True if the user will have to present valid passwords on the 750R bank to enter Program mode and send a set command.
        /// False otherwise.</returns>
        public abstract bool UserNeedToPresentPassword(ApplicationProfile profile);

        /// <summary>
        /// Sets password on the device.
        /// </summary>
        /// <param name="accessLevelId">Access Level ID.</param>
        /// <param name="password">The password in 5 byte array format.</param>
        /// <param name="profile">The active profile of the device.</param>
        /// <param name="node">The network layout node</param>
        public abstract void SetPassword(byte accessLevelId, byte[] password, ApplicationProfile profile, NetworkNode node);

        /// <summary>
        /// Sets password on the device.
        /// </summary>
        /// <param name="accessLevel">Access Level.</param>
        /// <param name="node">The network layout node</param>
        public abstract void SetPassword(AccessLevel accessLevel, NetworkNode node);

        #endregion

        #region Events

        /// <summary>
        /// This event is fired when the asynchronous set password command has completed. 
        /// </summary>
        public event EventHandler<OemProtectionEventArgs> PasswordSet;

        /// <summary>
        /// Invokes the PasswordSet event handler.
        /// </summary>
        /// <param name="result">A status value indicating success or failure.</param>
        /// <param name="message">If failure, this should hold a non-empty status message.</param>
        protected void InvokePasswordSet(OemProtectionStatus result, string message)
        {
            // Copy the delegate to a local first so a handler unsubscribing on another thread
            // between the null check and the call cannot cause a NullReferenceException.
            EventHandler<OemProtectionEventArgs> handler = this.PasswordSet;
            // With no subscribers the outcome is silently dropped; nothing is queued or thrown, so
            // callers that need the result must subscribe before calling SetPassword.
            if (handler != null)
            {
                // Handlers run on the caller's thread, in subscription order; an exception thrown
                // by one propagates back into SetPassword and stops the remaining handlers.
                handler(this, new OemProtectionEventArgs(result, message));
            }
        }

        #endregion
    }
}
