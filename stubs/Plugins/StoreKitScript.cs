// Stand-in for the game's StoreKit script (App Store purchases): a purchase answers unpaid, nothing is bought.
using System;
using UnityEngine;

public class StoreKitScript : MonoBehaviour
{
	public static event Action changeCamera;

	public void Purchase_Product(string productId, int quantity)
	{
		Console.WriteLine("Store: buy " + productId + " x" + quantity + ": not paid");
	}
}
