/*
 * Native ad kinds; only a custom template kind, value zero, exists.
 */
namespace GoogleMobileAds.Api {
	public enum NativeAdType {
		CustomTemplate = 0,
	}
}
