namespace Betting.Terminal.MoneyReader
{
    /// <summary>
    /// states of cash device
    /// </summary>
    public enum CashDeviceStates
    {
        /// <summary>
        /// selector is closed
        /// </summary>
        Closed=0,
        /// <summary>
        /// selector is open
        /// </summary>
        Open=1,
        /// <summary>
        /// polling is enabled
        /// </summary>
        Polling=2,

        /// <summary>
        /// device is in error state
        /// </summary>
        Failure=3
    }
}
