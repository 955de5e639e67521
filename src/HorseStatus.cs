/// <summary>
/// Byte-backed set of eight named states, with zero as None.
/// </summary>
internal enum HorseStatus : byte
{
	None = 0,
	StopAtScreen = 1,
	BringIn = 2,
	HeartBeat = 3,
	Dismiss = 4,
	HeartBigger = 5,
	HeartSmaller = 6,
	Leve = 7
}
