namespace TellaLin.Enums.Licenses
{
    /// <summary>
    /// Specifies the result of 
    /// </summary>
    public enum RequestOfferResult
    {
        /// <summary>
        /// An error occurred while processing the request.
        /// </summary>
        Error, 
        
        /// <summary>
        /// There are no required upgrades.
        /// </summary>
        NoUpgradeNecessary,

        /// <summary>
        /// There is an automatic upgrade offer.
        /// </summary>
        AutomaticOffer,

        /// <summary>
        /// There is a need for a manual offer.
        /// </summary>
        ManualOffer
    }
}
