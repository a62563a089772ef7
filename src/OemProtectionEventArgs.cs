using System;

namespace SecurityInterface
{
    /// <summary>
    /// This class provides the event arg that will be thrown from the  OEM Protection strategy class.
    /// </summary>
    public class OemProtectionEventArgs : EventArgs
    {
        /// <summary>
        /// Intializes an instance of the Event Argument.
        /// </summary>
        /// <param name="status">Status code indicating if verify was successful.</param>
        /// <param name="message">Status message.  Empty only if the password was verified successfully.</param>
        public OemProtectionEventArgs(OemProtectionStatus status, string message)
        {
            // Status and message are fixed at construction and cannot change afterwards, so every
            // handler of one event sees the same values. The message may be empty, as the
            // pass-through strategies always send string.Empty with success.
            this.Status = status;
            this.Message = message;
        }

        /// <summary>
        /// Outcome of the set or verify operation that raised the event.
        /// </summary>
        public OemProtectionStatus Status { get; private set; }

        /// <summary>
        /// Status text; empty on success, expected to hold a description on failure.
        /// </summary>
        public string Message { get; private set; }
    }
}
