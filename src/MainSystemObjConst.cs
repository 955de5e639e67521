/*
 * Holds the store product IDs as plain, reassignable strings, and mTimesMoney, the multiplier that
 * AddmoneyTimer applies to each free-coin payout.
 */
using UnityEngine;

public static class MainSystemObjConst
{
	//商店的產品編號 ("com.lorletix.game.crazyslot." + 編號)
	public static string cgold70 = "gold70";
	public static string cgold150 = "gold150";
	public static string cgold250 = "gold250";
	public static string cgold999 = "gold999";
	public static string csec30 = "sec30";
	public static string climit200 = "limit200";
	public static string cratio900 = "ratio900";

	//每次免費加幣的數量 (AddmoneyTimer)
	public static int mTimesMoney = 1;
}
