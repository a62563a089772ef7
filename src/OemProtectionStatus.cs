namespace SecurityInterface
{
    /// <summary>
    /// Outcome of an OEM Protection set or verify operation.
    /// </summary>
    public enum OemProtectionStatus
    {
        /// <summary>
        /// The operation succeeded.
        /// </summary>
        Success
    }
}
