/*
 * Drives one native express ad view in the same order as a banner: create it with unit id, size
 * and position, then load, show, hide or destroy it, with load results and interactions reported
 * through the five events.
 */
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common {
	internal interface INativeExpressAdClient {
		event EventHandler<EventArgs> OnAdLoaded;
		event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;
		event EventHandler<EventArgs> OnAdOpening;
		event EventHandler<EventArgs> OnAdClosed;
		event EventHandler<EventArgs> OnAdLeavingApplication;

		void CreateNativeExpressAdView(string adUnitId, AdSize adSize, AdPosition position);

		void LoadAd(AdRequest request);

		void ShowNativeExpressAdView();

		void HideNativeExpressAdView();

		void DestroyNativeExpressAdView();
	}
}
