/*
 * Callback contract that receives one custom in-app purchase to handle.
 */
namespace GoogleMobileAds.Api {
	public interface ICustomInAppPurchaseProcessor {
		void ProcessInAppPurchase(ICustomInAppPurchase purchase);
	}
}
