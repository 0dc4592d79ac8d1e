/*
 * Unity component that relays GoogleIABManager billing events to the static GooglePlayStore. It
 * subscribes in OnEnable and unsubscribes in OnDisable, so events arrive only while it is enabled.
 * GooglePlayStore.InitGoogleIAB finds it by its GameObject name. Most handlers forward their event
 * and swallow exceptions.
 */
using System.Collections.Generic;
using UnityEngine;

public class IABAndroidEventListener : MonoBehaviour
{
	#region Event listeners

	void OnEnable()
	{
		GoogleIABManager.billingSupportedEvent += OnBillingSupported;
		GoogleIABManager.billingNotSupportedEvent += OnBillingNotSupported;
		GoogleIABManager.queryInventorySucceededEvent += OnQueryInventorySucceeded;
		GoogleIABManager.purchaseSucceededEvent += OnPurchaseSucceeded;
		GoogleIABManager.purchaseFailedEvent += OnPurchaseFailed;
		GoogleIABManager.queryInventoryFailedEvent += OnQueryInventoryFailed;
	}

	void OnDisable()
	{
		// Remove all event handlers
		GoogleIABManager.billingSupportedEvent -= OnBillingSupported;
		GoogleIABManager.billingNotSupportedEvent -= OnBillingNotSupported;
		GoogleIABManager.queryInventorySucceededEvent -= OnQueryInventorySucceeded;
		GoogleIABManager.purchaseSucceededEvent -= OnPurchaseSucceeded;
		GoogleIABManager.purchaseFailedEvent -= OnPurchaseFailed;
		GoogleIABManager.queryInventoryFailedEvent -= OnQueryInventoryFailed;
	}

	void OnBillingSupported () {
		try {
			ValleRa.GooglePlayStore.OnBillingSupported();
		} catch {
			;
		}
	}

	void OnBillingNotSupported (string error) {
		try {
			ValleRa.GooglePlayStore.OnBillingNotSupported();
		} catch {
			;
		}
	}

	void OnQueryInventorySucceeded (List<GooglePurchase> purchases, List<GoogleSkuInfo> skus) {
		try {
			// Only inventory results that arrive before BindStore marks the store ready are
			// processed; later ones are ignored.
			if (!ValleRa.GooglePlayStore.IsStoreReady()) {
				if (purchases != null) {
					int s = 0;
					int n = 0;
					foreach (GooglePurchase p in purchases) {
						// Owned products go through OnPurchaseCompleted into purchasedIdList,
						// because the store is not ready yet; other states only add to the pending
						// count.
						if (p.purchaseState == GooglePurchase.GooglePurchaseState.Purchased) {
							s++;
							ValleRa.GooglePlayStore.OnPurchaseCompleted(p.productId);
						} else {
							n++;
						}
					}
					ValleRa.GooglePlayStore.SetPurchaseCounts(s, n);
				}

				// An empty product list is handled as if billing were unsupported.
				if (skus.Count > 0) {
					ValleRa.GooglePlayStore.BindStore();
				} else {
					ValleRa.GooglePlayStore.OnBillingNotSupported();
				}
			}
		} catch {
			;
		}
	}

	void OnPurchaseSucceeded (GooglePurchase purchase) {
		try {
			if (purchase != null) {
				ValleRa.GooglePlayStore.OnPurchaseCompleted(purchase.productId);
			} else {
				// A null purchase counts as a failure of the running transaction.
				ValleRa.GooglePlayStore.OnPurchaseFailed(null, ValleRa.GooglePlayStore.TransactionResult.Failed);
			}
		} catch {
			;
		}
	}

	void OnPurchaseFailed (string error, int response) {
		try {
			// error and response are not passed on; any failure fails whatever purchase is
			// running.
			ValleRa.GooglePlayStore.OnPurchaseFailed(null, ValleRa.GooglePlayStore.TransactionResult.Failed);
		} catch {
			;
		}
	}

	void OnQueryInventoryFailed (string error) {
		ValleRa.GooglePlayStore.OnQueryInventoryFailed();
	}

	#endregion
}
