/// <summary>
/// Byte-backed state enums for the slot game: overall scene, reel-group motion, slot outcome mode,
/// the 777 sequence and bingo kind. Each starts at zero, so a default field holds the first member.
/// </summary>
public static class SlotEnum
{
	public enum mGameStatus : byte
	{
		Menu = 0,
		InGame = 1
	}

	public enum mGroupStatus : byte
	{
		Start = 0,
		Stop = 1,
		Run = 2,
		QuickStop = 3,
		SlowStop = 4,
		GoStop = 5,
		GoOut = 6,
		GoTurn = 7
	}

	public enum mSlotStatus : byte
	{
		Normal = 0,
		AllFruit = 1,
		GiBouYes = 2,
		GiBouNo = 3
	}

	public enum m777Status : byte
	{
		No = 0,
		GiBauDownCount = 1,
		NoGiBauDownCount = 2,
		FixWay = 3,
		WaitFinish = 4,
		SharkAdd = 5,
		SharkGiBau = 6
	}

	public enum mBinGoKind : byte
	{
		No = 0,
		All = 1,
		Red7GiBau = 2,
		Blue7GiBau = 3,
		Red7NoGiBau = 4,
		Blue7NoGiBau = 5
	}
}
