/*
 * Holds fixed positions and rotations for the camera and for buttons whose layouts are named for
 * AdMob. SetBtn applies the button positions according to an eBtnInfo value. GoBackToMenuFunction
 * reads mMenuPoint and mMenuRotation to restore the camera's menu pose. Every field is public,
 * static and writable, so a change made anywhere is seen by all callers.
 */
using UnityEngine;

public static class SlotConst
{
	
	public static Vector3 mMenuPoint = new Vector3(479.1233f, 19.61488f, 47.21528f);
	public static Vector3 mMenuRotation = new Vector3(0f, 180f, 0f);
	public static Vector3 mSlotPoint = new Vector3(17.20443f, 2.9298f, 24.65143f);
	public static Vector3 mMenuCheat = new Vector3(41.27292f, 20.08931f, 43.71597f);
	public static Vector3 mMenuCheat2 = new Vector3(10.34301f, 41.80356f, 839.772f);
	public static Vector3 mColor7Pointer1 = new Vector3(21.2041f, 22.6264f, 29.873f);
	public static Vector3 mColor7Pointer2 = new Vector3(21.2041f, 22.6264f, 107.1029f);
	// 按鈕
	public static Vector3 mBackBtnWithAdMob_MenuScene = new Vector3(418.1576f, 85.28677f, 21.06f);
	public static Vector3 mCoinBtnWithAdMob_MenuScene = new Vector3(246.8183f, 85.28677f, 39.18f);
	public static Vector3 mBackBtnWithAdMob_OfflineScene = new Vector3(-6331.118f, 2617.989f, -594.3699f);
	public static Vector3 mCoinBtnWithAdMob_OfflineScene = new Vector3(-7719.273f, 2617.989f, -588.8229f);
	public static Vector3 mCountDownNumWithAdMob_OfflineScene = new Vector3(-7829.308f, 2674.845f, -107.9635f);
	// other
	public static void SetBtn(Transform iObjectTransform, eBtnInfo iBtnInfo)
    {
		// Logs the requested value on every call before placing the object.
		Debug.Log(iBtnInfo);
		// Menu-scene cases set only localPosition. Offline-scene cases also set the rotation and a
		// uniform scale of 3. Any other value leaves the transform unchanged.
		switch (iBtnInfo)
		{

		case eBtnInfo.BackBtnWithAdMob_MenuScene:
			iObjectTransform.transform.localPosition = mBackBtnWithAdMob_MenuScene;
			break;
		case eBtnInfo.CoinBtnWithAdMob_MenuScene:
			iObjectTransform.transform.localPosition = mCoinBtnWithAdMob_MenuScene;
			break;
		case eBtnInfo.mBackBtnWithAdMob_OfflineScene:
			iObjectTransform.transform.localPosition = mBackBtnWithAdMob_OfflineScene;
			// eulerAngles is a world rotation, while localPosition is relative to the parent, so
			// the final placement depends on the parent's transform.
			iObjectTransform.transform.eulerAngles = new Vector3(180f, 180f, 180f);
			iObjectTransform.transform.localScale = new Vector3(3f, 3f, 3f);
			break;
		case eBtnInfo.CoinBtnWithAdMob_OfflineScene:
			iObjectTransform.transform.localPosition = mCoinBtnWithAdMob_OfflineScene;
			iObjectTransform.transform.eulerAngles = new Vector3(180f, 180f, 180f);
			iObjectTransform.transform.localScale = new Vector3(3f, 3f, 3f);
			break;
		case eBtnInfo.CountDownNumWithAdMob_OfflineScene:
			iObjectTransform.transform.localPosition = mCountDownNumWithAdMob_OfflineScene;
			iObjectTransform.transform.eulerAngles = new Vector3(180f, 180f, 180f);
			iObjectTransform.transform.localScale = new Vector3(3f, 3f, 3f);
			break;
		}
	}
}
