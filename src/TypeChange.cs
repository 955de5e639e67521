//long 與兩個 int 互轉 (PlayerPrefs 只存得了 int)
public static class TypeChange
{
	//[0] 低32位, [1] 高32位
	public static int[] LongToInt(long Value)
	{
		int[] ret = new int[2];
		ret[0] = (int)(Value & 0xFFFFFFFFL);
		ret[1] = (int)(Value >> 32);
		return ret;
	}

	public static long IntToLong(int[] Value)
	{
		return ((long)Value[1] << 32) | (uint)Value[0];
	}
}
