//選單頁面編號 (GameData.NowPage)
public static class eMenu
{
	public const int Page0 = 0;					//主選單
	public const int Page1 = 1;					//成就
	public const int CollectionBook = 2;		//收藏本
	public const int RateMenu = 3;				//賠率表
	public const int PresonalData = 4;			//個人資料
	public const int MissionMenu = 5;			//每日任務
	public const int StoreMenuPage1 = 6;		//商店
	public const int CollectionBookPage2 = 7;	//收藏本的幸運物
	public const int StoreMenuPage2 = 8;		//商店第二頁
	public const int StoreMenuPage3 = 9;		//商店第三頁
	public const int SerialNo = 10;				//獎勵序號
	public const int SerialNoPage1 = 11;
	public const int SerialNoPage2 = 12;
	public const int SerialNoPage3 = 13;
	public const int Page4 = 14;				//設定 (i_information)
	public const int Page5 = 15;				//設定第二頁
	public const int RookieGuide = 16;			//新手教學
	public const int GoGameCenterPage = 17;		//Game Center
	public const int Language = 18;				//語言選擇
}
