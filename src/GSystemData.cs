/*
 * Holds build and feature settings as static fields with starting values, with no methods. Every
 * field except the product name is writable, so any code can change a setting at runtime, and all
 * readers see the change at once.
 */
using UnityEngine;

public static class GSystemData
{
	public static eDefineKind sDefineKind = eDefineKind.AndroidHDMode;

	/// <summary>
	/// Readonly, unlike the other fields, so it stays fixed once the class is initialized.
	/// </summary>
	public static readonly string sProductName = "Complete-";

	public static bool sIsHami = false;

	public static bool sIsStoreKit = false;

	public static bool sDebugMode = false;

	public static bool sIsCanGetCoin = true;

	public static bool sOpenStore = true;

	public static bool sOpenVideo = true;

	public static bool sGameCenter = false;

	public static bool sOpenFeint = false;

	public static bool sIsLowFire = false;

	/// <summary>
	/// A byte selector rather than an on/off flag; only the value 1 appears here.
	/// </summary>
	public static byte sMisPosKind = 1;

	public static byte sBundleIDKind = 1;

	public static bool sFreeProps = false;

	public static bool sAskForReview = false;

	public static bool sIsAdMob = true;

	public static bool sShow3DOb = true;

	public static bool sShowBtnLeave = true;

	public static bool sHeyzap = true;

	public static bool sLocalNotification = false;

	public static bool sPlayHaved = false;

	public static bool sAdMoneyMode = true;

	public static bool sOpenTapjoy = true;

	public static bool sTapjoyshowOffers = true;

	public static bool sTapjoybanner = false;

	public static bool sTakePhoto = true;

	public static bool sGoldToTapjoy = false;

	public static bool sGetCoin = false;
}
