/*
 * Keeps seven item counts in memory, read by the constructor from the PlayerPrefs keys
 * "GameTools0" to "GameTools6". The setters change only memory; nothing is kept until
 * SaveGameToolsCountToLocal writes every slot back.
 */
using UnityEngine;

//道具數量 (GameData InID 1000~), 存在 PlayerPrefs
public class GameTools
{
	//1000 免費時間, 1001 購買次數限制, 1002~1006 加幣比率
	private const int cGameToolsNum = 7;
	private const string cKey = "GameTools";

	private int[] mCount = new int[cGameToolsNum];

	public GameTools()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			mCount[i] = PlayerPrefs.GetInt(cKey + i.ToString(), 0);
		}
	}

	public int getGameToolsCount(int ID)
	{
		// IDs are array indices 0 to 6; any other ID throws IndexOutOfRangeException.
		return mCount[ID];
	}

	public void setGameToolsCount(int ID, int Value)
	{
		mCount[ID] = Value;
	}

	public void addGameToolsCount(int ID, int Value)
	{
		mCount[ID] += Value;
	}

	public void SaveGameToolsCountToLocal()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			PlayerPrefs.SetInt(cKey + i.ToString(), mCount[i]);
		}
	}

	//全部歸零並存檔
	public void SaveGameToolCountToLocalByZERO()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			mCount[i] = 0;
		}
		SaveGameToolsCountToLocal();
	}
}
