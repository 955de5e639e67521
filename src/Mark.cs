//讀寫一個 bit
public static class Mark
{
	//byte 的第 Index 個 bit
	public static bool Is(byte Value, int Index)
	{
		return ((Value >> Index) & 1) == 1;
	}

	public static void Is(ref byte Value, int Index, bool IsOn)
	{
		if (IsOn)
			Value = (byte)(Value | (1 << Index));
		else
			Value = (byte)(Value & ~(1 << Index));
	}

	//int 的第 Index 個 bit
	public static bool Is(int Value, int Index)
	{
		return ((Value >> Index) & 1) == 1;
	}

	public static void Is(ref int Value, int Index, bool IsOn)
	{
		if (IsOn)
			Value |= (1 << Index);
		else
			Value &= ~(1 << Index);
	}

	//byte 陣列的第 Index 個 bit (第 Index/8 個 byte 的第 Index%8 個 bit)
	public static void Is(ref byte[] Value, int Index, bool IsOn)
	{
		Is(ref Value[Index / 8], Index % 8, IsOn);
	}
}
