using UnityEngine;

//收藏本用的常數
public static class offlineCollectingBookConst
{
	//"menu/MenuBtnTransform/" + 語言資料夾, 依 GameData.PlayerLanguage: 0 繁體, 1 簡體, 2 英文
	public static string[] CollectingBookLangeage = new string[] { "Tw", "Gb", "En" };

	//沒有3D寵物時, 2D幸運物的位置
	public static Vector3 Pet2DPost = new Vector3(-83.93296f, -96.97897f, 0f);
}
