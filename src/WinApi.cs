namespace NorlaNix
{
    /// <summary>
    /// Win32 values used by the forms (Form4.CreateParams).
    /// </summary>
    public static class WinApi
    {
        /// <summary>
        /// Window class styles.
        /// </summary>
        public enum ClassStyles
        {
            /// <summary>Disables Close on the window menu (removes the close box).</summary>
            CS_NOCLOSE = 0x200
        }
    }
}
