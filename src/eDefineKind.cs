/// <summary>
/// Ten platform-named variants numbered 0 to 9; TotalKind, 10, gives their count.
/// </summary>
public enum eDefineKind
{
	IOS = 0,
	IOSHD = 1,
	IOSLite = 2,
	AndroidModeLite = 3,
	AndroidHDMode = 4,
	AndroidModeTHD = 5,
	HamiMode = 6,
	IOSLite_Korea = 7,
	AndCompleteHD = 8,
	AndComplet = 9,
	TotalKind = 10
}
