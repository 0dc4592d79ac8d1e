// Stand-in for the Google Play billing plugin's event manager (GoogleIABManager): raises the events that GoogleIAB's answers
// bring. A purchase succeeds only through a test's own call of purchaseSucceeded.
using System;
using System.Collections.Generic;

public static class GoogleIABManager
{
	public static event Action billingSupportedEvent;
	public static event Action<string> billingNotSupportedEvent;
	public static event Action<List<GooglePurchase>, List<GoogleSkuInfo>> queryInventorySucceededEvent;
	public static event Action<string> queryInventoryFailedEvent;
	public static event Action<GooglePurchase> purchaseSucceededEvent;
	public static event Action<string, int> purchaseFailedEvent;

	public static void billingSupported()
	{
		NativeCallbacks.log.Add("billing: supported");
		if (billingSupportedEvent != null)
		{
			billingSupportedEvent();
		}
	}

	public static void billingNotSupported(string error)
	{
		NativeCallbacks.log.Add("billing: not supported: " + error);
		if (billingNotSupportedEvent != null)
		{
			billingNotSupportedEvent(error);
		}
	}

	public static void queryInventorySucceeded(List<GooglePurchase> purchases, List<GoogleSkuInfo> skus)
	{
		NativeCallbacks.log.Add("billing: inventory holds " + purchases.Count + " purchases of " + skus.Count + " products");
		if (queryInventorySucceededEvent != null)
		{
			queryInventorySucceededEvent(purchases, skus);
		}
	}

	public static void queryInventoryFailed(string error)
	{
		NativeCallbacks.log.Add("billing: inventory query failed: " + error);
		if (queryInventoryFailedEvent != null)
		{
			queryInventoryFailedEvent(error);
		}
	}

	public static void purchaseSucceeded(GooglePurchase purchase)
	{
		NativeCallbacks.log.Add("billing: purchase of " + purchase.productId + " succeeded");
		if (purchaseSucceededEvent != null)
		{
			purchaseSucceededEvent(purchase);
		}
	}

	public static void purchaseFailed(string error, int response)
	{
		NativeCallbacks.log.Add("billing: " + error);
		if (purchaseFailedEvent != null)
		{
			purchaseFailedEvent(error, response);
		}
	}
}
