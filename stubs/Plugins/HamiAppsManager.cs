// Stand-in for the Hami Apps (Chunghwa Telecom) in-app purchase bridge: a purchase answers unpaid, nothing is bought.
using System;

public static class HamiAppsManager
{
	public static void SetPurchase(string productId, int quantity)
	{
		Console.WriteLine("Store: buy " + productId + " x" + quantity + ": not paid");
	}
}
