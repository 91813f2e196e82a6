namespace CcTalkDevices
{
    /// <summary>
    /// contains compess credit data for immediate write to database
    /// </summary>
    public struct SelCredit
    {
        /// <summary>
        /// Currency ID
        /// </summary>
        public string ID;
        /// <summary>
        /// Total amount 
        /// </summary>
        public double Total;
    }
}
