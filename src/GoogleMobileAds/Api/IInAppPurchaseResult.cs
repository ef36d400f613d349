/*
 * Completed purchase result exposing its product id and a finish call.
 */
namespace GoogleMobileAds.Api {
	public interface IInAppPurchaseResult {
		string ProductId { get; }

		void FinishPurchase();
	}
}
