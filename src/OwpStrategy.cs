using System;
using CommLayer;
using DeviceLayerInterface;
using NetworkLayout;
using Utility;

namespace SecurityInterface
{
    /// <summary>
    /// This class provides the password verification portion of OEM Protection.
    /// </summary>
    public abstract class OwpStrategy
    {
        #region Methods

        /// <summary>
        /// Verifies OEM password
        /// </summary>
        /// <param name="password">The password to send to the device.</param>
        /// <param name="profile">The current profile of the device.</param>
        /// <param name="commManager">Initialized Communication manager</param>
        /// <param name="setPassword">Only used when communicating with 750</param>
        /// <param name="node">The network layout node</param>
        public abstract void VerifyPassword(byte[] password, ApplicationProfile profile, ICommunicationManager commManager, bool setPassword, NetworkNode node);

        /// <summary>
        /// Verifies OEM password
        /// </summary>
        /// <param name="password">The password to send to the device.</param>
        /// <param name="profile">The current profile of the device.</param>
        /// <param name="commManager">Initialized Communication manager</param>
        /// <param name="setPassword">Only used when communicating with 750</param>
        /// <param name="node">The network layout node</param>
        public abstract void VerifyPassword(string password, ApplicationProfile profile, ICommunicationManager commManager, bool setPassword, NetworkNode node);

        /// <summary>
        /// Logs out of the current session
        /// </summary>
        /// <param name="commManager">Communication Manager</param>
        /// <param name="devLayer">Device Layer object</param>
        public abstract void EndCommunication(ICommunicationManager commManager, IDeviceLayer devLayer);

        #endregion

        #region Events

        /// <summary>
        /// This event is fired when the OEM Password verification is completed
        /// </summary>
        public event EventHandler<OemProtectionEventArgs> PasswordVerified;

        /// <summary>
        /// Invokes the PasswordVerify event
        /// </summary>
        /// <param name="result">A status value indicating success or failure.</param>
        /// <param name="message">If failure, this should hold a non-empty status message.</param>
        protected void InvokePasswordVerified(OemProtectionStatus result, string message)
        {
            // Local copy of the delegate guards against it becoming null after the check when a
            // handler unsubscribes concurrently.
            EventHandler<OemProtectionEventArgs> handler = this.PasswordVerified;
            // No subscribers means the verification result is discarded without error. Because the
            // pass-through strategy raises this event inside VerifyPassword itself, subscribing
            // afterwards misses the result entirely.
            if (handler != null)
            {
                // Invoked synchronously; any exception from a handler surfaces to the code that
                // called VerifyPassword and prevents later handlers from running.
                handler(this, new OemProtectionEventArgs(result, message));
            }
        }
        #endregion
    }
}
