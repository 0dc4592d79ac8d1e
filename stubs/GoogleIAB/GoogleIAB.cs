// Stand-in for the Google Play billing plugin (GoogleIAB): billing is supported, the inventory holds no purchase and a
// purchase fails. The answers come back through GoogleIABManager's events on a later frame (NativeCallbacks).
using System.Collections.Generic;

public static class GoogleIAB
{
	private const int ResponseError = 6;

	public static void init(string publicKey)
	{
		NativeCallbacks.log.Add("billing: connecting to Google Play");
		NativeCallbacks.Post(GoogleIABManager.billingSupported);
	}

	public static void queryInventory(string[] skus)
	{
		List<GoogleSkuInfo> products = new List<GoogleSkuInfo>();
		foreach (string sku in skus)
		{
			GoogleSkuInfo product = new GoogleSkuInfo();
			product.productId = sku;
			products.Add(product);
		}
		NativeCallbacks.log.Add("billing: inventory asked for " + string.Join(", ", skus));
		NativeCallbacks.Post(delegate { GoogleIABManager.queryInventorySucceeded(new List<GooglePurchase>(), products); });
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
