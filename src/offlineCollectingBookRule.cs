/*
 * Holds fixed tables for the collection book: one rule per page in page order, with row 0 as page
 * 1, and the local positions of a page's four lucky items. Each page costs 50 more than the one
 * before, starting free. Each pays its prize in game money (PrizeNum 0), growing by 20 per page.
 * Each lists four consecutive item IDs, so page p holds items 4(p-1) to 4(p-1)+3; page 3, for
 * example, costs 100, pays 60 and holds items 8 to 11.
 */
using UnityEngine;

//收藏本規則: 每頁的開啟花費, 集滿獎勵, 與要收集的4個幸運物
public static class offlineCollectingBookRule
{
	public struct CollectingBookRuleStruct
	{
		public int Cost;			//開啟這頁的花費 (遊戲錢)
		public int PrizeNum;		//獎品編號 (0 為遊戲錢, 其他為 GameData 的 InID)
		public int Prize;			//獎品量
		/// <summary>
		/// Collecting all four of these items earns Prize of kind PrizeNum.
		/// </summary>
		public int CollectionID_1;	//收集物 (幸運物編號)
		public int CollectionID_2;
		public int CollectionID_3;
		public int CollectionID_4;
	}

	//收藏本按下的幸運物: 第幾頁(從1起) 與 幸運物編號
	public struct PageValueStruct
	{
		/// <summary>
		/// Starts at 1, so the matching rule is CollectingBookRuleAy[PageNum - 1].
		/// </summary>
		public int PageNum;
		public int ItemNum;
	}

	//12頁, 第一頁不用開啟
	public static CollectingBookRuleStruct[] CollectingBookRuleAy = new CollectingBookRuleStruct[]
	{
		new CollectingBookRuleStruct{ Cost = 0, PrizeNum = 0, Prize = 20, CollectionID_1 = 0, CollectionID_2 = 1, CollectionID_3 = 2, CollectionID_4 = 3 },
		new CollectingBookRuleStruct{ Cost = 50, PrizeNum = 0, Prize = 40, CollectionID_1 = 4, CollectionID_2 = 5, CollectionID_3 = 6, CollectionID_4 = 7 },
		new CollectingBookRuleStruct{ Cost = 100, PrizeNum = 0, Prize = 60, CollectionID_1 = 8, CollectionID_2 = 9, CollectionID_3 = 10, CollectionID_4 = 11 },
		new CollectingBookRuleStruct{ Cost = 150, PrizeNum = 0, Prize = 80, CollectionID_1 = 12, CollectionID_2 = 13, CollectionID_3 = 14, CollectionID_4 = 15 },
		new CollectingBookRuleStruct{ Cost = 200, PrizeNum = 0, Prize = 100, CollectionID_1 = 16, CollectionID_2 = 17, CollectionID_3 = 18, CollectionID_4 = 19 },
		new CollectingBookRuleStruct{ Cost = 250, PrizeNum = 0, Prize = 120, CollectionID_1 = 20, CollectionID_2 = 21, CollectionID_3 = 22, CollectionID_4 = 23 },
		new CollectingBookRuleStruct{ Cost = 300, PrizeNum = 0, Prize = 140, CollectionID_1 = 24, CollectionID_2 = 25, CollectionID_3 = 26, CollectionID_4 = 27 },
		new CollectingBookRuleStruct{ Cost = 350, PrizeNum = 0, Prize = 160, CollectionID_1 = 28, CollectionID_2 = 29, CollectionID_3 = 30, CollectionID_4 = 31 },
		new CollectingBookRuleStruct{ Cost = 400, PrizeNum = 0, Prize = 180, CollectionID_1 = 32, CollectionID_2 = 33, CollectionID_3 = 34, CollectionID_4 = 35 },
		new CollectingBookRuleStruct{ Cost = 450, PrizeNum = 0, Prize = 200, CollectionID_1 = 36, CollectionID_2 = 37, CollectionID_3 = 38, CollectionID_4 = 39 },
		new CollectingBookRuleStruct{ Cost = 500, PrizeNum = 0, Prize = 220, CollectionID_1 = 40, CollectionID_2 = 41, CollectionID_3 = 42, CollectionID_4 = 43 },
		new CollectingBookRuleStruct{ Cost = 550, PrizeNum = 0, Prize = 240, CollectionID_1 = 44, CollectionID_2 = 45, CollectionID_3 = 46, CollectionID_4 = 47 },
	};

	//一頁4個幸運物的位置
	public static Vector3[] ItemPos = new Vector3[]
	{
		new Vector3(-150f, -40f, 0f),
		new Vector3(-50f, -40f, 0f),
		new Vector3(-150f, -150f, 0f),
		new Vector3(-50f, -150f, 0f),
	};
}
