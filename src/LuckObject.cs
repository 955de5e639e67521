/*
 * Holds the counts of 100 lucky objects, read from the PlayerPrefs keys "LuckObject0" to
 * "LuckObject99". Every change through the two setters recomputes the kind and quantity totals in
 * GameData and then tells OfflineAchieveManger which object changed. Writing back to PlayerPrefs
 * waits for an explicit save. LuckMoney gives the sale price for each object index.
 */
using UnityEngine;

//幸運物(收集物)數量 (GameData InID 2000~), 存在 PlayerPrefs
public class LuckObject
{
	public enum eLuckObject : byte
	{
		LuckyObject1 = 0,
		LuckyObject2 = 1,
		LuckyObject3 = 2,
		LuckyObject4 = 3,
		LuckyObject5 = 4,
		LuckyObject6 = 5,
		LuckyObject7 = 6,
		LuckyObject8 = 7,
		LuckyObject9 = 8,
		LuckyObject10 = 9,
		LuckyObject11 = 10,
		LuckyObject12 = 11,
		LuckyObject13 = 12,
		LuckyObject14 = 13,
		LuckyObject15 = 14,
		LuckyObject16 = 15,
		LuckyObject17 = 16,
		LuckyObject18 = 17,
		LuckyObject19 = 18,
		LuckyObject20 = 19,
		LuckyObject21 = 20,
		LuckyObject22 = 21,
		LuckyObject23 = 22,
		LuckyObject24 = 23,
		LuckyObject25 = 24,
		LuckyObject26 = 25,
		LuckyObject27 = 26,
		LuckyObject28 = 27,
		LuckyObject29 = 28,
		LuckyObject30 = 29,
		LuckyObject31 = 30,
		LuckyObject32 = 31,
		LuckyObject33 = 32,
		LuckyObject34 = 33,
		LuckyObject35 = 34,
		LuckyObject36 = 35,
		LuckyObject37 = 36,
		LuckyObject38 = 37,
		LuckyObject39 = 38,
		LuckyObject40 = 39,
		LuckyObject41 = 40,
		LuckyObject42 = 41,
		LuckyObject43 = 42,
		LuckyObject44 = 43,
		LuckyObject45 = 44,
		LuckyObject46 = 45,
		LuckyObject47 = 46,
		LuckyObject48 = 47,
		LuckyObject49 = 48,
		LuckyObject50 = 49,
		LuckyObject51 = 50,
		LuckyObject52 = 51,
		LuckyObject53 = 52,
		LuckyObject54 = 53,
		LuckyObject55 = 54,
		LuckyObject56 = 55,
		LuckyObject57 = 56,
		LuckyObject58 = 57,
		LuckyObject59 = 58,
		LuckyObject60 = 59,
		LuckyObject61 = 60,
		LuckyObject62 = 61,
		LuckyObject63 = 62,
		LuckyObject64 = 63,
		LuckyObject65 = 64,
		LuckyObject66 = 65,
		LuckyObject67 = 66,
		LuckyObject68 = 67,
		LuckyObject69 = 68,
		LuckyObject70 = 69,
		LuckyObject71 = 70,
		LuckyObject72 = 71,
		LuckyObject73 = 72,
		LuckyObject74 = 73,
		LuckyObject75 = 74,
		LuckyObject76 = 75,
		LuckyObject77 = 76,
		LuckyObject78 = 77,
		LuckyObject79 = 78,
		LuckyObject80 = 79,
		LuckyObject81 = 80,
		LuckyObject82 = 81,
		LuckyObject83 = 82,
		LuckyObject84 = 83,
		LuckyObject85 = 84,
		LuckyObject86 = 85,
		LuckyObject87 = 86,
		LuckyObject88 = 87,
		LuckyObject89 = 88,
		LuckyObject90 = 89,
		LuckyObject91 = 90,
		LuckyObject92 = 91,
		LuckyObject93 = 92,
		LuckyObject94 = 93,
		LuckyObject95 = 94,
		LuckyObject96 = 95,
		LuckyObject97 = 96,
		LuckyObject98 = 97,
		LuckyObject99 = 98,
		LuckyObject100 = 99,
	}

	//幸運物販賣後得到的遊戲錢, 依幸運物編號 (收藏本12頁 x 4個, 第n頁 n*5)
	public static int[] LuckMoney = new int[]
	{
		5, 5, 5, 5,
		10, 10, 10, 10,
		15, 15, 15, 15,
		20, 20, 20, 20,
		25, 25, 25, 25,
		30, 30, 30, 30,
		35, 35, 35, 35,
		40, 40, 40, 40,
		45, 45, 45, 45,
		50, 50, 50, 50,
		55, 55, 55, 55,
		60, 60, 60, 60,
	};

	private const string cKey = "LuckObject";

	/// <summary>
	/// The array is sized to match the 100 eLuckObject values, so an ID is both the enum value and
	/// the array index. LuckMoney has only 48 entries, covering indices 0 to 47.
	/// </summary>
	private int[] mCount = new int[100];//eLuckObject 的數量

	public LuckObject()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			mCount[i] = PlayerPrefs.GetInt(cKey + i.ToString(), 0);
		}
		// Runs once at load, so the GameData totals match the saved counts before any change
		// arrives.
		CountToGameData();
	}

	public int getLuckObjectCount(int ID)
	{
		return mCount[ID];
	}

	public void setLuckObjectCount(int ID, int Value)
	{
		mCount[ID] = Value;
		// The totals are refreshed before the notice, so they are already current when
		// OfflineAchieveManger.LuckChange runs. The same order is used in addLuckObjectCount.
		CountToGameData();
		OfflineAchieveManger.LuckChange((eLuckObject)ID);
	}

	public void addLuckObjectCount(int ID, int Value)
	{
		mCount[ID] += Value;
		CountToGameData();
		OfflineAchieveManger.LuckChange((eLuckObject)ID);
	}

	//獲得幸運物件種類與數量 (GameData InID 22, 23, 成就用) 由各幸運物的數量算出
	void CountToGameData()
	{
		int lType = 0;
		int lQuantity = 0;
		for (int i = 0; i < mCount.Length; i++)
		{
			// Only slots above zero count as a kind. For example, counts of 0, 2, 1 and 0 give a
			// type of 2 and a quantity of 3. A negative count adds to neither total.
			if (mCount[i] > 0)
			{
				lType++;
				lQuantity += mCount[i];
			}
		}
		GameData.Obtainstheluckytype = lType;
		GameData.Obtainstheluckyquantity = lQuantity;
	}

	public void SaveLuckObjectCountToLocal()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			PlayerPrefs.SetInt(cKey + i.ToString(), mCount[i]);
		}
	}

	//全部歸零並存檔
	public void SaveLuckObjectCountToLocalByZERO()
	{
		for (int i = 0; i < mCount.Length; i++)
		{
			mCount[i] = 0;
		}
		// Zeroing goes through the plain save, so neither the GameData totals nor the achievement
		// notice are refreshed here.
		SaveLuckObjectCountToLocal();
	}
}
