namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the resolution status after processing a custom in-app purchase.
    /// </summary>
    public enum PurchaseResolutionType
    {
        /// <summary>
        /// The values are explicit, so reordering the members does not change the numbers they
        /// carry.
        /// </summary>
        Failure = 0,
        Success = 1,
        Cancelled = 2,
        InvalidProduct = 3
    }

    /// <summary>
    /// RecordResolution reports the outcome for ProductId as one of the PurchaseResolutionType
    /// values.
    /// </summary>
    public interface ICustomInAppPurchase
    {
        string ProductId { get; }

        void RecordResolution(PurchaseResolutionType resolution);
    }

    public interface ICustomInAppPurchaseProcessor
    {
        void ProcessInAppPurchase(ICustomInAppPurchase purchase);
    }
}
