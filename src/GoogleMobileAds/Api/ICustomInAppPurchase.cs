/*
 * A purchase identified by product id that records how it resolved.
 */
namespace GoogleMobileAds.Api {
	public interface ICustomInAppPurchase {
		string ProductId { get; }

		void RecordResolution(PurchaseResolutionType resolution);
	}
}
