/*
 * Position tables indexed by language: 0 traditional Chinese, 1 simplified, 2 English. All three
 * entries shown are equal. Because Vector3 is a struct, AllStateWordAy holds copies, so later
 * changes to the three fields do not reach the array.
 */
using UnityEngine;

//選單物件依語言的位置: 0 繁體, 1 簡體, 2 英文
public static class MenuVector3ReCord
{
	//標題文字 (AllStateWord)
	public static Vector3 TwAllStateWord = new Vector3(0f, 392.1562f, -88.64f);
	public static Vector3 GbAllStateWord = new Vector3(0f, 392.1562f, -88.64f);
	public static Vector3 EnAllStateWord = new Vector3(0f, 392.1562f, -88.64f);
	public static Vector3[] AllStateWordAy = new Vector3[] { TwAllStateWord, GbAllStateWord, EnAllStateWord };

	//任務刷新按鈕 (MissionRefreshBtn)
	public static Vector3[] MissionRefreshBtnAy = new Vector3[]
	{
		new Vector3(0f, -150f, -10f),
		new Vector3(0f, -150f, -10f),
		new Vector3(0f, -150f, -10f),
	};
}
