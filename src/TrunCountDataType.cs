/// <summary>
/// Thirteen int counters named after slot symbols and groups, from cherry and the bars to the
/// sevens, diamond and grape.
/// </summary>
public struct TrunCountDataType
{
	public int mAllCherry;

	public int mAllOrange;

	public int mAllBell;

	public int mAllMelon;

	public int mAllMixedBar;

	public int mAll1Bar;

	public int mAll2Bar;

	public int mAll3Bar;

	public int mAllAny7;

	public int mAllRed7;

	public int mAllBlue7;

	public int mAllDiamond;

	public int mAllGrape;
}
