// Stand-in for the Google in-app billing plug-in. It answers unpaid: purchaseProduct only records the
// request, and only a test's own call of RaisePurchaseSucceeded reports a purchase.
using System;
using System.Collections.Generic;

public class GooglePurchase
{
	public string productId;
}

public static class GoogleIAB
{
	// Host: what the game asked for, in order ("init", "queryInventory remove_ad,...", "purchaseProduct police", ...).
	public static readonly List<string> requests = new List<string>();
	public static void init(string publicKey) { requests.Add("init"); }
	public static void queryInventory(string[] skus) { requests.Add("queryInventory " + string.Join(",", skus)); }
	public static void consumeProducts(string[] skus) { requests.Add("consumeProducts " + string.Join(",", skus)); }
	public static void consumeProduct(string sku) { requests.Add("consumeProduct " + sku); }
	public static void purchaseProduct(string sku) { requests.Add("purchaseProduct " + sku); }
}

public static class GoogleIABManager
{
	public static event Action<GooglePurchase> purchaseSucceededEvent;

	// Host: only a test calls this.
	public static void RaisePurchaseSucceeded(string productId)
	{
		if (purchaseSucceededEvent != null)
			purchaseSucceededEvent(new GooglePurchase { productId = productId });
	}
}
