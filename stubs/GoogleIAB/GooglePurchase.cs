// Stand-in for the Google Play billing plugin's record of a purchase (GooglePurchase).
public class GooglePurchase
{
	public enum GooglePurchaseState
	{
		Purchased
	}

	public string productId;
	public GooglePurchaseState purchaseState;
}
