// Stand-in for the Google Play billing plugin (GoogleIAB): billing is supported unless the host or a test sets `noBilling`
// (a device without billing); the inventory holds no purchase, and its query fails without network; a purchase fails.
// The answers come back through GoogleIABManager's events on a later frame (NativeCallbacks).
using System.Collections.Generic;
using UnityEngine;

public static class GoogleIAB
{
	private const int ResponseError = 6;

	public static bool noBilling;

	public static void init(string publicKey)
	{
		NativeCallbacks.log.Add("billing: connecting to Google Play");
		if (noBilling)
		{
			NativeCallbacks.Post(delegate { GoogleIABManager.billingNotSupported("Billing service unavailable on device."); });
		}
		else
		{
			NativeCallbacks.Post(GoogleIABManager.billingSupported);
		}
	}

	public static void queryInventory(string[] skus)
	{
		List<GoogleSkuInfo> products = new List<GoogleSkuInfo>();
		foreach (string sku in skus)
		{
			products.Add(new GoogleSkuInfo());
		}
		NativeCallbacks.log.Add("billing: inventory asked for " + string.Join(", ", skus));
		if (Application.internetReachability == NetworkReachability.NotReachable)
		{
			NativeCallbacks.Post(delegate { GoogleIABManager.queryInventoryFailed("Error refreshing inventory (querying owned items)."); });
		}
		else
		{
			NativeCallbacks.Post(delegate { GoogleIABManager.queryInventorySucceeded(new List<GooglePurchase>(), products); });
		}
	}

	public static void purchaseProduct(string sku)
	{
		NativeCallbacks.log.Add("billing: purchase of " + sku + " asked");
		NativeCallbacks.Post(delegate { GoogleIABManager.purchaseFailed("Purchase of " + sku + " failed.", ResponseError); });
	}

	public static void unbindService()
	{
		NativeCallbacks.log.Add("billing: service unbound");
	}
}
